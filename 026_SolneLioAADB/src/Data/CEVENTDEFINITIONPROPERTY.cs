/*
 * Maps rows of tblEventDefinitionProperty to CEventDefinitionProperty objects. Static methods
 * build SELECT or DELETE text from WHERE and ORDER BY fragments that callers pass in, and send it
 * to CDataSupport. Each row returned becomes an object through the reader constructor, which reads
 * columns by position in LoadFromReader. Every constructor calls Initialize first, so the
 * inherited table name and column list are set before any load. String setters cut values to the
 * widths declared in the CDataField attributes, and GetEventDefinition follows EventDefinitionID
 * to the parent record.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data {
	/// <summary>
	/// This is the data object base class for the CEventDefinitionProperty object.
	/// </summary>
	[Serializable()]
	public class CEventDefinitionProperty : CBaseDataClass {
		protected Guid m_gEventDefinitionPropertyID;
		protected bool m_bStoreInDatabase;

		public static ArrayList GetEventDefinitionProperties()
		{
			return GetEventDefinitionProperties(null,null);
		}
		public static ArrayList GetEventDefinitionProperties(string WhereClause)
		{
			return GetEventDefinitionProperties(WhereClause,null);
		}
		/// <summary>
		/// The fragments are appended verbatim after WHERE and ORDER BY, and a null or empty
		/// fragment drops that clause, so the shorter overloads read the whole table unsorted. When
		/// no rows match, the result is an empty list, not null. The finally block closes the
		/// reader whether the loop finishes or throws.
		/// </summary>
		public static ArrayList GetEventDefinitionProperties(string WhereClause, string SortOrder)
		{
			SqlDataReader sqlRead = null;
			try {
				StringBuilder sbSQL = new StringBuilder("SELECT * FROM [tblEventDefinitionProperty] WITH (NOLOCK)");
				if (WhereClause != null && WhereClause.Length>0) { sbSQL.Append(" WHERE " + WhereClause); }
				if (SortOrder != null && SortOrder.Length>0) { sbSQL.Append(" ORDER BY " + SortOrder); }
				sqlRead = (SqlDataReader)CDataSupport.ExecuteQuery(sbSQL.ToString(),true);
				ArrayList aObjects = new ArrayList();
				while (sqlRead.Read()) {
					CEventDefinitionProperty EventDefinitionProperty = new CEventDefinitionProperty(sqlRead);
					aObjects.Add(EventDefinitionProperty);
					EventDefinitionProperty = null;
				}
				return aObjects;
			} catch (Exception) {
				throw;
			} finally {
				if (sqlRead!=null && !sqlRead.IsClosed) { sqlRead.Close(); }
			}
		}

		public static CEventDefinitionProperty GetEventDefinitionProperty(Guid EventDefinitionPropertyID)
		{
			return new CEventDefinitionProperty(EventDefinitionPropertyID);
		}

		/// <summary>
		/// Rejects a null or empty clause, so this method never sends a DELETE without a filter.
		/// The value ExecuteQuery returns is cast to int and passed back to the caller.
		/// </summary>
		public static int Delete(string WhereClause)
		{
			if (WhereClause==null || WhereClause.Length==0) { throw new System.ApplicationException("No where clause was specified."); }
			string szSQL = "DELETE FROM [tblEventDefinitionProperty] WHERE " + WhereClause;
			try {
				int iRows = (int)CDataSupport.ExecuteQuery(szSQL);
				return iRows;
			} catch (Exception) { 
				throw; 
			}
		}
		/// <summary>
		/// Must run before LoadFromReader in every constructor. It sets the inherited table name
		/// and the seven column descriptions, whose order matches ordinals 0 to 6 in
		/// LoadFromReader.
		/// </summary>
		private void Initialize()
		{
			m_szTableName = "[tblEventDefinitionProperty]";
			m_aColumns = new CDataFieldAttribute[7] { new CDataFieldAttribute("EventDefinitionPropertyID", System.Data.DbType.Guid, true, false, System.Data.SqlDbType.UniqueIdentifier),
															new CDataFieldAttribute("EventDefinitionID", System.Data.DbType.Guid, true, "dbo.tblEventDefinition", "EventDefinitionID", false, System.Data.SqlDbType.UniqueIdentifier),
															new CDataFieldAttribute("PropertyCode", System.Data.DbType.String, 15, true, System.Data.SqlDbType.NVarChar),
															new CDataFieldAttribute("PropertyValue", System.Data.DbType.String, 100, true, System.Data.SqlDbType.NVarChar),
															new CDataFieldAttribute("PropertyType", System.Data.DbType.String, 15, true, System.Data.SqlDbType.NVarChar),
															new CDataFieldAttribute("Description", System.Data.DbType.String, 100, true, System.Data.SqlDbType.NVarChar),
															new CDataFieldAttribute("StoreInDatabase", System.Data.DbType.Boolean, true, System.Data.SqlDbType.Bit)};
		}
		protected Guid m_gEventDefinitionID = Guid.Empty;
		protected string m_szPropertyCode = string.Empty;
		protected string m_szPropertyValue = string.Empty;
		protected string m_szPropertyType = string.Empty;
		protected string m_szDescription = string.Empty;

		public CEventDefinitionProperty()
		{
			Initialize();
		}
		/// <summary>
		/// Loads one row by key, with the Guid written in its hyphenated "D" form inside quotes. If
		/// no row comes back, this throws an ApplicationException that names the ID, and the reader
		/// is closed in finally either way.
		/// </summary>
		public CEventDefinitionProperty(Guid EventDefinitionPropertyID)
		{
			Initialize();
			SqlDataReader reader = null;
			try {
				reader = CDataSupport.GetDataReader("SELECT * FROM tblEventDefinitionProperty WITH (NOLOCK) WHERE EventDefinitionPropertyID = '" + EventDefinitionPropertyID.ToString("D") + "'");
				if (reader.Read()) {
					LoadFromReader(reader);
				} else {
					throw new System.ApplicationException("Record for ID '" + EventDefinitionPropertyID.ToString("D") + "' in CEventDefinitionProperty does not exist.");
				}
			} catch (Exception) { 
				throw; 
			} finally {
				if (reader!=null && !reader.IsClosed) { reader.Close(); }
			}
		}
		public CEventDefinitionProperty(System.Data.SqlClient.SqlDataReader reader)
		{
			Initialize();
			LoadFromReader(reader);
		}
		/// <summary>
		/// Reads by ordinal, so the table's column order must match m_aColumns. A DBNull in columns
		/// 1 to 6 leaves the field at its default: Guid.Empty, string.Empty or false. A null or
		/// closed reader leaves the object unchanged.
		/// </summary>
		protected void LoadFromReader(System.Data.SqlClient.SqlDataReader reader)
		{
			if (reader!=null && !reader.IsClosed) {
				m_gEventDefinitionPropertyID = reader.GetGuid(0);
				if (!reader.IsDBNull(1)) { m_gEventDefinitionID = reader.GetGuid(1); }
				if (!reader.IsDBNull(2)) { m_szPropertyCode = reader.GetString(2); }
				if (!reader.IsDBNull(3)) { m_szPropertyValue = reader.GetString(3); }
				if (!reader.IsDBNull(4)) { m_szPropertyType = reader.GetString(4); }
				if (!reader.IsDBNull(5)) { m_szDescription = reader.GetString(5); }
				if (!reader.IsDBNull(6)) { m_bStoreInDatabase = reader.GetBoolean(6); }
			}
		}

		/// <summary>
		/// Throws if EventDefinitionID was never set or loaded. Otherwise it builds a new
		/// CEventDefinition on each call and caches nothing.
		/// </summary>
		public CEventDefinition GetEventDefinition()
		{
			if (m_gEventDefinitionID.Equals(Guid.Empty)) { throw new System.Exception("No ID specified"); }
			try {
				return new CEventDefinition(m_gEventDefinitionID);
			} catch (Exception) { throw; }
		}
		#region Properties
		[CDataField("EventDefinitionPropertyID", System.Data.DbType.Guid, true, false, System.Data.SqlDbType.UniqueIdentifier)]
		public Guid EventDefinitionPropertyID {
			get { return m_gEventDefinitionPropertyID; }
			set { m_gEventDefinitionPropertyID = value; }
		}
		[CDataField("EventDefinitionID", System.Data.DbType.Guid, true, "dbo.tblEventDefinition", "EventDefinitionID", false, System.Data.SqlDbType.UniqueIdentifier)]
		public Guid EventDefinitionID {
			get { return m_gEventDefinitionID; }
			set { m_gEventDefinitionID = value; }
		}
		/// <summary>
		/// The setter truncates to the 15 characters the attribute declares, so a 20-character code
		/// keeps its first 15. A null value is stored as null and is not turned into string.Empty.
		/// </summary>
		[CDataField("PropertyCode", System.Data.DbType.String, 15, true, System.Data.SqlDbType.NVarChar)]
		public string PropertyCode {
			get { return m_szPropertyCode; }
			set {
				if (value != null && value.Length>15) { m_szPropertyCode = value.Substring(0,15); }
				else { m_szPropertyCode = value; }
			}
		}
		/// <summary>
		/// The same truncation applies at 100 characters, and Description below follows it too.
		/// </summary>
		[CDataField("PropertyValue", System.Data.DbType.String, 100, true, System.Data.SqlDbType.NVarChar)]
		public string PropertyValue {
			get { return m_szPropertyValue; }
			set {
				if (value != null && value.Length>100) { m_szPropertyValue = value.Substring(0,100); }
				else { m_szPropertyValue = value; }
			}
		}
		[CDataField("PropertyType", System.Data.DbType.String, 15, true, System.Data.SqlDbType.NVarChar)]
		public string PropertyType {
			get { return m_szPropertyType; }
			set {
				if (value != null && value.Length>15) { m_szPropertyType = value.Substring(0,15); }
				else { m_szPropertyType = value; }
			}
		}
		[CDataField("Description", System.Data.DbType.String, 100, true, System.Data.SqlDbType.NVarChar)]
		public string Description {
			get { return m_szDescription; }
			set {
				if (value != null && value.Length>100) { m_szDescription = value.Substring(0,100); }
				else { m_szDescription = value; }
			}
		}
		[CDataField("StoreInDatabase", System.Data.DbType.Boolean, true, System.Data.SqlDbType.Bit)]
		public bool StoreInDatabase {
			get { return m_bStoreInDatabase; }
			set { m_bStoreInDatabase = value; }
		}
		#endregion
	}
}
