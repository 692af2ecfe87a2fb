/*
 * Maps rows of tblEventDefinitionString to CEventDefinitionString objects. Static methods build
 * queries from caller fragments and pass them to CDataSupport, and each row becomes an object
 * through the reader constructor and LoadFromReader. Delete removes rows only when a filter is
 * given. Each constructor calls Initialize first to set the inherited table name and the five
 * column descriptions. StringValue is held to 100 characters by its setter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data {
	/// <summary>
	/// This is the data object base class for the CEventDefinitionString object.
	/// </summary>
	[Serializable()]
	public class CEventDefinitionString : CBaseDataClass {
		protected Guid m_gEventDefinitionStringID;
		protected int m_iLocaleID;
		protected byte m_byStringNumber;

		public static ArrayList GetEventDefinitionStrings()
		{
			return GetEventDefinitionStrings(null,null);
		}
		public static ArrayList GetEventDefinitionStrings(string WhereClause)
		{
			return GetEventDefinitionStrings(WhereClause,null);
		}
		/// <summary>
		/// A null or empty WhereClause or SortOrder leaves out that clause. With both omitted,
		/// every row is returned in whatever order the server gives. The list is empty rather than
		/// null when nothing matches, and the reader is closed in finally.
		/// </summary>
		public static ArrayList GetEventDefinitionStrings(string WhereClause, string SortOrder)
		{
			SqlDataReader sqlRead = null;
			try {
				StringBuilder sbSQL = new StringBuilder("SELECT * FROM [tblEventDefinitionString] WITH (NOLOCK)");
				if (WhereClause != null && WhereClause.Length>0) { sbSQL.Append(" WHERE " + WhereClause); }
				if (SortOrder != null && SortOrder.Length>0) { sbSQL.Append(" ORDER BY " + SortOrder); }
				sqlRead = (SqlDataReader)CDataSupport.ExecuteQuery(sbSQL.ToString(),true);
				ArrayList aObjects = new ArrayList();
				while (sqlRead.Read()) {
					CEventDefinitionString EventDefinitionString = new CEventDefinitionString(sqlRead);
					aObjects.Add(EventDefinitionString);
					EventDefinitionString = null;
				}
				return aObjects;
			} catch (Exception) {
				throw;
			} finally {
				if (sqlRead!=null && !sqlRead.IsClosed) { sqlRead.Close(); }
			}
		}

		public static CEventDefinitionString GetEventDefinitionString(Guid EventDefinitionStringID)
		{
			return new CEventDefinitionString(EventDefinitionStringID);
		}

		/// <summary>
		/// A filter is required here, and a null or empty clause throws before any SQL is built.
		/// The result of ExecuteQuery is cast to int.
		/// </summary>
		public static int Delete(string WhereClause)
		{
			if (WhereClause==null || WhereClause.Length==0) { throw new System.ApplicationException("No where clause was specified."); }
			string szSQL = "DELETE FROM [tblEventDefinitionString] WHERE " + WhereClause;
			try {
				int iRows = (int)CDataSupport.ExecuteQuery(szSQL);
				return iRows;
			} catch (Exception) { 
				throw; 
			}
		}
		private void Initialize()
		{
			m_szTableName = "[tblEventDefinitionString]";
			// The column order is ID, EventDefinitionID, LocaleID, StringNumber, StringValue,
			// which is the ordinal order LoadFromReader depends on.
			m_aColumns = new CDataFieldAttribute[5] { new CDataFieldAttribute("EventDefinitionStringID", System.Data.DbType.Guid, true, false, System.Data.SqlDbType.UniqueIdentifier),
															new CDataFieldAttribute("EventDefinitionID", System.Data.DbType.Guid, true, "dbo.tblEventDefinition", "EventDefinitionID", false, System.Data.SqlDbType.UniqueIdentifier),
															new CDataFieldAttribute("LocaleID", System.Data.DbType.Int32, true, System.Data.SqlDbType.Int),
															new CDataFieldAttribute("StringNumber", System.Data.DbType.Byte, true, System.Data.SqlDbType.TinyInt),
															new CDataFieldAttribute("StringValue", System.Data.DbType.String, 100, true, System.Data.SqlDbType.NVarChar)};
		}
		protected Guid m_gEventDefinitionID = Guid.Empty;
		protected string m_szStringValue = string.Empty;

		public CEventDefinitionString()
		{
			Initialize();
		}
		/// <summary>
		/// Fetches the row by its key, formatted as a hyphenated Guid. A missing row raises an
		/// ApplicationException that names the ID, and the reader is closed on every path.
		/// </summary>
		public CEventDefinitionString(Guid EventDefinitionStringID)
		{
			Initialize();
			SqlDataReader reader = null;
			try {
				reader = CDataSupport.GetDataReader("SELECT * FROM tblEventDefinitionString WITH (NOLOCK) WHERE EventDefinitionStringID = '" + EventDefinitionStringID.ToString("D") + "'");
				if (reader.Read()) {
					LoadFromReader(reader);
				} else {
					throw new System.ApplicationException("Record for ID '" + EventDefinitionStringID.ToString("D") + "' in CEventDefinitionString does not exist.");
				}
			} catch (Exception) { 
				throw; 
			} finally {
				if (reader!=null && !reader.IsClosed) { reader.Close(); }
			}
		}
		public CEventDefinitionString(System.Data.SqlClient.SqlDataReader reader)
		{
			Initialize();
			LoadFromReader(reader);
		}
		/// <summary>
		/// StringNumber is a TinyInt read with GetByte, so it holds 0 to 255. A DBNull leaves
		/// LocaleID and StringNumber at 0 and StringValue at string.Empty.
		/// </summary>
		protected void LoadFromReader(System.Data.SqlClient.SqlDataReader reader)
		{
			if (reader!=null && !reader.IsClosed) {
				m_gEventDefinitionStringID = reader.GetGuid(0);
				if (!reader.IsDBNull(1)) { m_gEventDefinitionID = reader.GetGuid(1); }
				if (!reader.IsDBNull(2)) { m_iLocaleID = reader.GetInt32(2); }
				if (!reader.IsDBNull(3)) { m_byStringNumber = reader.GetByte(3); }
				if (!reader.IsDBNull(4)) { m_szStringValue = reader.GetString(4); }
			}
		}

		/// <summary>
		/// Throws when no parent ID has been set or loaded. Otherwise it constructs the parent
		/// CEventDefinition afresh on every call.
		/// </summary>
		public CEventDefinition GetEventDefinition()
		{
			if (m_gEventDefinitionID.Equals(Guid.Empty)) { throw new System.Exception("No ID specified"); }
			try {
				return new CEventDefinition(m_gEventDefinitionID);
			} catch (Exception) { throw; }
		}
		#region Properties
		[CDataField("EventDefinitionStringID", System.Data.DbType.Guid, true, false, System.Data.SqlDbType.UniqueIdentifier)]
		public Guid EventDefinitionStringID {
			get { return m_gEventDefinitionStringID; }
			set { m_gEventDefinitionStringID = value; }
		}
		[CDataField("EventDefinitionID", System.Data.DbType.Guid, true, "dbo.tblEventDefinition", "EventDefinitionID", false, System.Data.SqlDbType.UniqueIdentifier)]
		public Guid EventDefinitionID {
			get { return m_gEventDefinitionID; }
			set { m_gEventDefinitionID = value; }
		}
		[CDataField("LocaleID", System.Data.DbType.Int32, true, System.Data.SqlDbType.Int)]
		public int LocaleID {
			get { return m_iLocaleID; }
			set { m_iLocaleID = value; }
		}
		[CDataField("StringNumber", System.Data.DbType.Byte, true, System.Data.SqlDbType.TinyInt)]
		public byte StringNumber {
			get { return m_byStringNumber; }
			set { m_byStringNumber = value; }
		}
		/// <summary>
		/// Values longer than 100 characters are cut, so a 150-character string keeps its first
		/// 100. Null passes through unchanged.
		/// </summary>
		[CDataField("StringValue", System.Data.DbType.String, 100, true, System.Data.SqlDbType.NVarChar)]
		public string StringValue {
			get { return m_szStringValue; }
			set {
				if (value != null && value.Length>100) { m_szStringValue = value.Substring(0,100); }
				else { m_szStringValue = value; }
			}
		}
		#endregion
	}
}
