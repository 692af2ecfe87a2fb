/*
 * Maps rows of tblEventDefinitionText to CEventDefinitionText objects, each linking a locale and a
 * format text to an event definition. Query methods add optional WHERE and ORDER BY fragments to a
 * fixed SELECT, run it through CDataSupport and build one object per row with the reader
 * constructor. Every constructor runs Initialize before loading, so the inherited table name and
 * columns are in place. FormatText is truncated to the 1024 characters its attribute declares.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data {
	/// <summary>
	/// This is the data object base class for the CEventDefinitionText object.
	/// </summary>
	[Serializable()]
	public class CEventDefinitionText : CBaseDataClass {
		protected Guid m_gEventDefinitionTextID;
		protected int m_iLocaleID;

		public static ArrayList GetEventDefinitionTexts()
		{
			return GetEventDefinitionTexts(null,null);
		}
		public static ArrayList GetEventDefinitionTexts(string WhereClause)
		{
			return GetEventDefinitionTexts(WhereClause,null);
		}
		/// <summary>
		/// An omitted or empty fragment skips its clause. Rows are turned into objects one at a
		/// time as the reader advances. An empty result gives an empty list, and the reader is
		/// closed in finally on success or error.
		/// </summary>
		public static ArrayList GetEventDefinitionTexts(string WhereClause, string SortOrder)
		{
			SqlDataReader sqlRead = null;
			try {
				StringBuilder sbSQL = new StringBuilder("SELECT * FROM [tblEventDefinitionText] WITH (NOLOCK)");
				if (WhereClause != null && WhereClause.Length>0) { sbSQL.Append(" WHERE " + WhereClause); }
				if (SortOrder != null && SortOrder.Length>0) { sbSQL.Append(" ORDER BY " + SortOrder); }
				sqlRead = (SqlDataReader)CDataSupport.ExecuteQuery(sbSQL.ToString(),true);
				ArrayList aObjects = new ArrayList();
				while (sqlRead.Read()) {
					CEventDefinitionText EventDefinitionText = new CEventDefinitionText(sqlRead);
					aObjects.Add(EventDefinitionText);
					EventDefinitionText = null;
				}
				return aObjects;
			} catch (Exception) {
				throw;
			} finally {
				if (sqlRead!=null && !sqlRead.IsClosed) { sqlRead.Close(); }
			}
		}

		public static CEventDefinitionText GetEventDefinitionText(Guid EventDefinitionTextID)
		{
			return new CEventDefinitionText(EventDefinitionTextID);
		}

		/// <summary>
		/// Throws on a null or empty clause, so the whole table can't be cleared through this
		/// method. The value from ExecuteQuery is cast to int.
		/// </summary>
		public static int Delete(string WhereClause)
		{
			if (WhereClause==null || WhereClause.Length==0) { throw new System.ApplicationException("No where clause was specified."); }
			string szSQL = "DELETE FROM [tblEventDefinitionText] WHERE " + WhereClause;
			try {
				int iRows = (int)CDataSupport.ExecuteQuery(szSQL);
				return iRows;
			} catch (Exception) { 
				throw; 
			}
		}
		private void Initialize()
		{
			m_szTableName = "[tblEventDefinitionText]";
			// The four columns are listed in the same order as ordinals 0 to 3 in LoadFromReader.
			m_aColumns = new CDataFieldAttribute[4] { new CDataFieldAttribute("EventDefinitionTextID", System.Data.DbType.Guid, true, false, System.Data.SqlDbType.UniqueIdentifier),
															new CDataFieldAttribute("EventDefinitionID", System.Data.DbType.Guid, true, "dbo.tblEventDefinition", "EventDefinitionID", false, System.Data.SqlDbType.UniqueIdentifier),
															new CDataFieldAttribute("LocaleID", System.Data.DbType.Int32, true, System.Data.SqlDbType.Int),
															new CDataFieldAttribute("FormatText", System.Data.DbType.String, 1024, true, System.Data.SqlDbType.NVarChar)};
		}
		protected Guid m_gEventDefinitionID = Guid.Empty;
		protected string m_szFormatText = string.Empty;

		public CEventDefinitionText()
		{
			Initialize();
		}
		/// <summary>
		/// Queries by the hyphenated Guid. If no row is found, it throws an ApplicationException
		/// that includes the ID, and it always closes the reader.
		/// </summary>
		public CEventDefinitionText(Guid EventDefinitionTextID)
		{
			Initialize();
			SqlDataReader reader = null;
			try {
				reader = CDataSupport.GetDataReader("SELECT * FROM tblEventDefinitionText WITH (NOLOCK) WHERE EventDefinitionTextID = '" + EventDefinitionTextID.ToString("D") + "'");
				if (reader.Read()) {
					LoadFromReader(reader);
				} else {
					throw new System.ApplicationException("Record for ID '" + EventDefinitionTextID.ToString("D") + "' in CEventDefinitionText does not exist.");
				}
			} catch (Exception) { 
				throw; 
			} finally {
				if (reader!=null && !reader.IsClosed) { reader.Close(); }
			}
		}
		public CEventDefinitionText(System.Data.SqlClient.SqlDataReader reader)
		{
			Initialize();
			LoadFromReader(reader);
		}
		/// <summary>
		/// The key at ordinal 0 is read directly. For columns 1 to 3, a DBNull keeps the defaults:
		/// Guid.Empty, 0 and string.Empty.
		/// </summary>
		protected void LoadFromReader(System.Data.SqlClient.SqlDataReader reader)
		{
			if (reader!=null && !reader.IsClosed) {
				m_gEventDefinitionTextID = reader.GetGuid(0);
				if (!reader.IsDBNull(1)) { m_gEventDefinitionID = reader.GetGuid(1); }
				if (!reader.IsDBNull(2)) { m_iLocaleID = reader.GetInt32(2); }
				if (!reader.IsDBNull(3)) { m_szFormatText = reader.GetString(3); }
			}
		}

		/// <summary>
		/// Requires a loaded or assigned EventDefinitionID and throws otherwise. Each call creates
		/// a new parent object.
		/// </summary>
		public CEventDefinition GetEventDefinition()
		{
			if (m_gEventDefinitionID.Equals(Guid.Empty)) { throw new System.Exception("No ID specified"); }
			try {
				return new CEventDefinition(m_gEventDefinitionID);
			} catch (Exception) { throw; }
		}
		#region Properties
		[CDataField("EventDefinitionTextID", System.Data.DbType.Guid, true, false, System.Data.SqlDbType.UniqueIdentifier)]
		public Guid EventDefinitionTextID {
			get { return m_gEventDefinitionTextID; }
			set { m_gEventDefinitionTextID = value; }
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
		/// <summary>
		/// Text over 1024 characters is truncated, so a 1500-character format keeps its first 1024.
		/// A null value is stored as null.
		/// </summary>
		[CDataField("FormatText", System.Data.DbType.String, 1024, true, System.Data.SqlDbType.NVarChar)]
		public string FormatText {
			get { return m_szFormatText; }
			set {
				if (value != null && value.Length>1024) { m_szFormatText = value.Substring(0,1024); }
				else { m_szFormatText = value; }
			}
		}
		#endregion
	}
}
