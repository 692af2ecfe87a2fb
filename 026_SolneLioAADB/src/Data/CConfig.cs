using System;
using System.Data;
using System.Data.SqlClient; 
using System.Text;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data
{
	/// <summary>
	/// Maps one name and value row of tblConfig, keyed by ConfigID.
	/// </summary>
	[Serializable()] public class CConfig: CBaseDataClass
	{
		#region Static Methods

		/// <summary>
		/// Returns an ArrayList of all CConfig objects.
		/// </summary>
		/// <returns>ArrayList containing CConfig objects</returns>
		public static ArrayList GetConfigs()
		{
			return GetConfigs(null, null);
		}

		/// <summary>
		/// Returns an ArrayList of CConfig objects filtered by
		/// the WhereClause string to facilitate advanced filtering.
		/// The argument can be null and will be excluded from the SQL
		/// statement that is created.
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <returns>ArrayList containing CConfig objects</returns>
		public static ArrayList GetConfigs(string WhereClause)
		{
			return GetConfigs(WhereClause, null);
		}

		/// <summary>
		/// Returns an ArrayList of CConfig objects sorted as
		/// defined by the SortOrder string parameter and filtered by the
		/// WhereClause string to facilitate advanced filtering.  Either
		/// argument can be null and will be excluded from the SQL
		/// statement that is created.
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <param as Sort order
		/// Sort Order to sort the returned list by</param>
		/// <returns>ArrayList containing CConfig objects</returns>
		public static ArrayList GetConfigs(string WhereClause, string SortOrder)
		{
			SqlDataReader dr = null; 

			try
			{
				// Same query pattern as the other lists: NOLOCK, the filter and sort appended as
				// given, and every row returned when the filter is null or empty.
				StringBuilder queryString = new StringBuilder("SELECT * FROM " + "[" + "tblConfig" + "] " + "WITH (NOLOCK)");
					
				if((WhereClause != null && WhereClause.Length > 0)) 
				{
					queryString.Append(" WHERE " + WhereClause);
				}
				if((SortOrder != null && SortOrder.Length > 0)) 
				{
					queryString.Append(" ORDER BY " + SortOrder);
				} 
				dr = (SqlDataReader)CDataSupport.ExecuteQuery(queryString.ToString(), true);
				ArrayList objects = new ArrayList();
				while(dr.Read()) 
				{
					CConfig current = new CConfig(dr);
					objects.Add(current);
					current = null;
				}
				return objects;
			}
            catch(Exception)
			{ 
				throw; 
			} 
			finally 
			{
				// Releases the reader on both success and failure.
				if( dr != null && !dr.IsClosed ) dr.Close(); 
			}
		}

		public static CConfig GetConfig(Guid ConfigID)
		{
			return new CConfig(ConfigID);
		}

		/// <summary>
		/// Deletes the CConfig record based on the where clause specified
		/// </summary>
		/// <param as Where Clause
		/// Where clause of the SQL Delete statement</param>
		/// <returns>Number of rows deleted</returns>
		public static int Delete(string WhereClause)
		{
			// Refusing an empty filter stops a single call from deleting every setting.
			if((WhereClause == null) || (WhereClause.Length == 0))
			{
				throw new ApplicationException("No where clause was specified.");
			}
		 
			string queryString = "DELETE FROM " + "[" + "tblConfig" + "] " + "WHERE " + WhereClause;

			try
			{
				int cnt = (int)CDataSupport.ExecuteQuery(queryString);
				return cnt;
			}
			catch(Exception)
			{
				throw;
			}
		}

		#endregion

		#region Protected Variables

		// native data containers
		protected Guid m_gConfigID;
		/// <summary>
		/// Both values stay empty strings when their columns are NULL.
		/// </summary>
		protected String m_szConfigName = String.Empty;
		protected String m_szConfigValue = String.Empty;

		#endregion

		#region Constructors
		/// <summary>
		/// Default empty constructor
		/// </summary>
		public CConfig() 
		{
			Initialize(); 
		}

		/// <summary>
		/// Constructor that creates the class and loads the data from
		/// the epecified parameter ID.  If the ID is not found, an
		/// exception is thrown.
		/// </summary>
		/// <param as ConfigID for the source
		/// ConfigID for the source</param>
		public CConfig(Guid ConfigID)
		{
			SqlDataReader dr = null;

			// Runs before the query so the metadata is set even if the lookup throws.
			Initialize();
			try 
			{
				dr = CDataSupport.GetDataReader("SELECT * FROM tblConfig WITH (NOLOCK) WHERE ConfigID = '" + ConfigID.ToString("D") + "'");
				// Only the first row is used. A missing ID throws ApplicationException.
				if(dr.Read()) 
				{
					LoadFromReader(dr);
				} 
				else 
				{
					throw new ApplicationException("Record for ID '" + ConfigID.ToString("D") + "' in CConfig does not exist.");
				}
			} 
			catch(Exception) 
			{
				throw;
			} 
			finally 
			{
				if( dr != null && !dr.IsClosed ) dr.Close(); 
			}
		}

		/// <summary>
		/// Called by the static methods in this class that return CConfig
		/// objects as ArrayLists which precreates the object with the
		/// SqlDataReader that contains the data to populate it rather
		/// than hit the database again.
		/// </summary>
		/// <param as CConfig Reader
		/// SqlDataReader filled with fields for the class</param>
		public CConfig(SqlDataReader reader)
		{
			Initialize();
			LoadFromReader(reader);
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Loads data from reader
		/// </summary>
		/// <param as Data reader
		/// Sql Data Reader</param>
		protected void LoadFromReader(SqlDataReader reader)
		{
			if (reader != null && !reader.IsClosed)
			{
				// Ordinal reads assume the column order ConfigID, ConfigName, ConfigValue.
				// ConfigID must not be NULL.
				m_gConfigID = reader.GetGuid(0);

				if(!reader.IsDBNull(1)) 
				{
					m_szConfigName = reader.GetString(1);
				}

				if(!reader.IsDBNull(2)) 
				{
					m_szConfigValue = reader.GetString(2);
				}
			}
		}
		/// <summary>
		/// Initializes parent table and column information
		/// </summary>
		private void Initialize()
		{
			m_szTableName = "[tblConfig]";
			m_aColumns = new CDataFieldAttribute[]{
				new CDataFieldAttribute("ConfigID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("ConfigName", DbType.String, 15, true, SqlDbType.NVarChar),
				new CDataFieldAttribute("ConfigValue", DbType.String, 255, true, SqlDbType.NVarChar)
			};
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Column:ConfigID
		/// DataType:System.Guid
		/// Is Required:True
		/// </summary>
		[CDataField("ConfigID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier)]
		public Guid ConfigID
		{
			get { return m_gConfigID; }
			set { m_gConfigID = value; }
		}
		/// <summary>
		/// Column:ConfigName
		/// DataType:System.String
		/// MaximumSize:15
		/// Is Required:False
		/// </summary>
		[CDataField("ConfigName", DbType.String, 15, true, SqlDbType.NVarChar)]
		public String ConfigName
		{ 
			get { return m_szConfigName; }
			set 
			{
				// Names are cut silently to 15 characters. A 20-character name keeps its first 15,
				// so two names that share those 15 characters become identical once set.
				if((value != null) && (value.Length > 15))
				{
					m_szConfigName = value.Substring(0, 15);
				} 
				else 
				{
					m_szConfigName = value;
				}
			}
		}
		/// <summary>
		/// Column:ConfigValue
		/// DataType:System.String
		/// MaximumSize:255
		/// Is Required:False
		/// </summary>
		[CDataField("ConfigValue", DbType.String, 255, true, SqlDbType.NVarChar)]
		public String ConfigValue
		{ 
			get { return m_szConfigValue; }
			set 
			{
				// Values are cut silently to 255 characters. Null passes through unchanged.
				if((value != null) && (value.Length > 255))
				{
					m_szConfigValue = value.Substring(0, 255);
				} 
				else 
				{
					m_szConfigValue = value;
				}
			}
		}
		#endregion
	}
}
