using System;
using System.Data;
using System.Data.SqlClient; 
using System.Text;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data
{
	/// <summary>
	/// Maps one row of tblComputerEventLog. Each row points at its tblComputer row through
	/// ComputerID.
	/// </summary>
	[Serializable()] public class CComputerEventLog: CBaseDataClass
	{
		#region Static Methods

		/// <summary>
		/// Returns an ArrayList of all CComputerEventLog objects.
		/// </summary>
		/// <returns>ArrayList containing CComputerEventLog objects</returns>
		public static ArrayList GetComputerEventLogs()
		{
			return GetComputerEventLogs(null, null);
		}

		/// <summary>
		/// Returns an ArrayList of CComputerEventLog objects filtered by
		/// the WhereClause string to facilitate advanced filtering.
		/// The argument can be null and will be excluded from the SQL
		/// statement that is created.
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <returns>ArrayList containing CComputerEventLog objects</returns>
		public static ArrayList GetComputerEventLogs(string WhereClause)
		{
			return GetComputerEventLogs(WhereClause, null);
		}

		/// <summary>
		/// Returns an ArrayList of CComputerEventLog objects sorted as
		/// defined by the SortOrder string parameter and filtered by the
		/// WhereClause string to facilitate advanced filtering.  Either
		/// argument can be null and will be excluded from the SQL
		/// statement that is created.
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <param as Sort order
		/// Sort Order to sort the returned list by</param>
		/// <returns>ArrayList containing CComputerEventLog objects</returns>
		public static ArrayList GetComputerEventLogs(string WhereClause, string SortOrder)
		{
			SqlDataReader dr = null; 

			try
			{
				// Builds the query the same way as CComputer.GetComputers: NOLOCK, the filter and
				// sort appended as given, and each clause left out when its text is null or empty.
				StringBuilder queryString = new StringBuilder("SELECT * FROM " + "[" + "tblComputerEventLog" + "] " + "WITH (NOLOCK)");
					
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
					CComputerEventLog current = new CComputerEventLog(dr);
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
				// Releases the reader whether the loop finished or threw.
				if( dr != null && !dr.IsClosed ) dr.Close(); 
			}
		}

		public static CComputerEventLog GetComputerEventLog(Guid ComputerEventLogID)
		{
			return new CComputerEventLog(ComputerEventLogID);
		}

		/// <summary>
		/// Deletes the CComputerEventLog record based on the where clause specified
		/// </summary>
		/// <param as Where Clause
		/// Where clause of the SQL Delete statement</param>
		/// <returns>Number of rows deleted</returns>
		public static int Delete(string WhereClause)
		{
			// Refusing an empty filter stops a single call from deleting the whole log table.
			if((WhereClause == null) || (WhereClause.Length == 0))
			{
				throw new ApplicationException("No where clause was specified.");
			}
		 
			string queryString = "DELETE FROM " + "[" + "tblComputerEventLog" + "] " + "WHERE " + WhereClause;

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
		protected Guid m_gComputerEventLogID;
		/// <summary>
		/// Guid.Empty means no parent, and GetComputer checks for it. It stays empty when the
		/// column is NULL.
		/// </summary>
		protected Guid m_gComputerID = Guid.Empty;
		protected String m_szEventLog = String.Empty;
		protected String m_szDisplayName = String.Empty;
		/// <summary>
		/// When these columns are NULL, the fields stay at DateTime.MinValue and 0, which cannot be
		/// told apart from those values stored in the row.
		/// </summary>
		protected DateTime m_dtMaxTimeGenerated;
		protected int m_iMaxRecordNumber;

		#endregion

		#region Constructors
		/// <summary>
		/// Default empty constructor
		/// </summary>
		public CComputerEventLog() 
		{
			Initialize(); 
		}

		/// <summary>
		/// Constructor that creates the class and loads the data from
		/// the epecified parameter ID.  If the ID is not found, an
		/// exception is thrown.
		/// </summary>
		/// <param as ComputerEventLogID for the source
		/// ComputerEventLogID for the source</param>
		public CComputerEventLog(Guid ComputerEventLogID)
		{
			SqlDataReader dr = null;

			// Runs before the query so the metadata is set even if the lookup throws.
			Initialize();
			try 
			{
				dr = CDataSupport.GetDataReader("SELECT * FROM tblComputerEventLog WITH (NOLOCK) WHERE ComputerEventLogID = '" + ComputerEventLogID.ToString("D") + "'");
				// Only the first row is used. A missing ID throws ApplicationException.
				if(dr.Read()) 
				{
					LoadFromReader(dr);
				} 
				else 
				{
					throw new ApplicationException("Record for ID '" + ComputerEventLogID.ToString("D") + "' in CComputerEventLog does not exist.");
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
		/// Called by the static methods in this class that return CComputerEventLog
		/// objects as ArrayLists which precreates the object with the
		/// SqlDataReader that contains the data to populate it rather
		/// than hit the database again.
		/// </summary>
		/// <param as CComputerEventLog Reader
		/// SqlDataReader filled with fields for the class</param>
		public CComputerEventLog(SqlDataReader reader)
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
				// Ordinal reads assume the column order ComputerEventLogID, ComputerID, EventLog,
				// DisplayName, MaxTimeGenerated, MaxRecordNumber. The ID is read without a NULL
				// check.
				m_gComputerEventLogID = reader.GetGuid(0);

				if(!reader.IsDBNull(1)) 
				{
					m_gComputerID = reader.GetGuid(1);
				}

				if(!reader.IsDBNull(2)) 
				{
					m_szEventLog = reader.GetString(2);
				}

				if(!reader.IsDBNull(3)) 
				{
					m_szDisplayName = reader.GetString(3);
				}

				if(!reader.IsDBNull(4)) 
				{
					m_dtMaxTimeGenerated = reader.GetDateTime(4);
				}

				if(!reader.IsDBNull(5)) 
				{
					m_iMaxRecordNumber = reader.GetInt32(5);
				}
			}
		}
		/// <summary>
		/// Initializes parent table and column information
		/// </summary>
		private void Initialize()
		{
			m_szTableName = "[tblComputerEventLog]";
			// The ComputerID entry carries the reference to dbo.tblComputer.ComputerID. The
			// 50-character string sizes must match the truncation in the EventLog and DisplayName
			// setters.
			m_aColumns = new CDataFieldAttribute[]{
				new CDataFieldAttribute("ComputerEventLogID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("ComputerID", DbType.Guid, true, "dbo.tblComputer", "ComputerID", false, SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("EventLog", DbType.String, 50, false, SqlDbType.NVarChar),
				new CDataFieldAttribute("DisplayName", DbType.String, 50, true, SqlDbType.NVarChar),
				new CDataFieldAttribute("MaxTimeGenerated", DbType.DateTime, true, SqlDbType.DateTime),
				new CDataFieldAttribute("MaxRecordNumber", DbType.Int32, true, SqlDbType.Int)
			};
		}
		#endregion

		#region Recordset Object Retrieval Methods


		/// <summary>
		/// Gets the parent CComputer object referenced by the ComputerID property.
		/// </summary>
		/// <returns>CComputer object</returns>
		public CComputer GetComputer()
		{
			// Checked before any query, so an unset parent raises a plain Exception instead of
			// looking up an empty ID.
			if(m_gComputerID.Equals(Guid.Empty))
			{
				throw new Exception("No ID specified");
			}
			try 
			{
				// Raises ApplicationException from the CComputer constructor if the parent row no
				// longer exists.
				return new CComputer(m_gComputerID);
			} 
			catch(Exception) 
			{
				throw;
			}
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// Column:ComputerEventLogID
		/// DataType:System.Guid
		/// Is Required:True
		/// </summary>
		[CDataField("ComputerEventLogID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier)]
		public Guid ComputerEventLogID
		{
			get { return m_gComputerEventLogID; }
			set { m_gComputerEventLogID = value; }
		}
		/// <summary>
		/// Column:ComputerID
		/// DataType:System.Guid
		/// Is Required:True
		/// </summary>
		[CDataField("ComputerID", DbType.Guid, true, "dbo.tblComputer", "ComputerID", false, SqlDbType.UniqueIdentifier)]
		public Guid ComputerID
		{
			get { return m_gComputerID; }
			set { m_gComputerID = value; }
		}
		/// <summary>
		/// Column:EventLog
		/// DataType:System.String
		/// MaximumSize:50
		/// Is Required:False
		/// </summary>
		[CDataField("EventLog", DbType.String, 50, false, SqlDbType.NVarChar)]
		public String EventLog
		{ 
			get { return m_szEventLog; }
			set 
			{
				// Cut silently to 50 characters, so a 60-character name keeps its first 50. Null
				// passes through unchanged.
				if((value != null) && (value.Length > 50))
				{
					m_szEventLog = value.Substring(0, 50);
				} 
				else 
				{
					m_szEventLog = value;
				}
			}
		}
		/// <summary>
		/// Column:DisplayName
		/// DataType:System.String
		/// MaximumSize:50
		/// Is Required:False
		/// </summary>
		[CDataField("DisplayName", DbType.String, 50, true, SqlDbType.NVarChar)]
		public String DisplayName
		{ 
			get { return m_szDisplayName; }
			set 
			{
				// Cut silently to 50 characters. Null passes through unchanged.
				if((value != null) && (value.Length > 50))
				{
					m_szDisplayName = value.Substring(0, 50);
				} 
				else 
				{
					m_szDisplayName = value;
				}
			}
		}
		/// <summary>
		/// Column:MaxTimeGenerated
		/// DataType:System.DateTime
		/// MaximumSize:8
		/// Is Required:False
		/// </summary>
		[CDataField("MaxTimeGenerated", DbType.DateTime, true, SqlDbType.DateTime)]
		public DateTime MaxTimeGenerated
		{ 
			get { return m_dtMaxTimeGenerated; }
			set { m_dtMaxTimeGenerated = value; }
		}
		/// <summary>
		/// Column:MaxRecordNumber
		/// DataType:System.Int32
		/// MaximumSize:4
		/// Is Required:False
		/// </summary>
		[CDataField("MaxRecordNumber", DbType.Int32, true, SqlDbType.Int)]
		public int MaxRecordNumber
		{ 
			get { return m_iMaxRecordNumber; }
			set { m_iMaxRecordNumber = value; }
		}
		#endregion
	}
}
