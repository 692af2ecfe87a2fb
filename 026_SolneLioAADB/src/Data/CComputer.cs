using System;
using System.Data;
using System.Data.SqlClient; 
using System.Text;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data
{
	/// <summary>
	/// Maps one row of tblComputer. The Initialize metadata, the CDataField attributes, the
	/// setters' truncation limits and the ordinals in LoadFromReader all describe the same columns,
	/// so change them together.
	/// </summary>
	[Serializable()] public class CComputer: CBaseDataClass
	{
		#region Static Methods

		/// <summary>
		/// Returns an ArrayList of all CComputer objects.
		/// </summary>
		/// <returns>ArrayList containing CComputer objects</returns>
		public static ArrayList GetComputers()
		{
			return GetComputers(null, null);
		}

		/// <summary>
		/// Returns an ArrayList of CComputer objects filtered by
		/// the WhereClause string to facilitate advanced filtering.
		/// The argument can be null and will be excluded from the SQL
		/// statement that is created.
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <returns>ArrayList containing CComputer objects</returns>
		public static ArrayList GetComputers(string WhereClause)
		{
			return GetComputers(WhereClause, null);
		}

		/// <summary>
		/// Returns an ArrayList of CComputer objects sorted as
		/// defined by the SortOrder string parameter and filtered by the
		/// WhereClause string to facilitate advanced filtering.  Either
		/// argument can be null and will be excluded from the SQL
		/// statement that is created.
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <param as Sort order
		/// Sort Order to sort the returned list by</param>
		/// <returns>ArrayList containing CComputer objects</returns>
		public static ArrayList GetComputers(string WhereClause, string SortOrder)
		{
			SqlDataReader dr = null; 

			try
			{
				// NOLOCK reads without taking shared locks, so the list may include changes that
				// are not yet committed. The filter and sort text are appended exactly as given,
				// so each must be a valid T-SQL fragment over this table's columns.
				StringBuilder queryString = new StringBuilder("SELECT * FROM " + "[" + "tblComputer" + "] " + "WITH (NOLOCK)");
					
				// A null or empty filter leaves out the WHERE keyword, so every row is returned.
				if((WhereClause != null && WhereClause.Length > 0)) 
				{
					queryString.Append(" WHERE " + WhereClause);
				}
				if((SortOrder != null && SortOrder.Length > 0)) 
				{
					queryString.Append(" ORDER BY " + SortOrder);
				} 
				// The second argument is expected to produce a reader. The cast throws
				// InvalidCastException if anything else comes back.
				dr = (SqlDataReader)CDataSupport.ExecuteQuery(queryString.ToString(), true);
				ArrayList objects = new ArrayList();
				// When no rows match, the result is an empty list, never null.
				while(dr.Read()) 
				{
					CComputer current = new CComputer(dr);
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
				// Runs on success and on failure so the reader is released either way. The
				// IsClosed check avoids closing it twice.
				if( dr != null && !dr.IsClosed ) dr.Close(); 
			}
		}

		public static CComputer GetComputer(Guid ComputerID)
		{
			return new CComputer(ComputerID);
		}

		/// <summary>
		/// Deletes the CComputer record based on the where clause specified
		/// </summary>
		/// <param as Where Clause
		/// Where clause of the SQL Delete statement</param>
		/// <returns>Number of rows deleted</returns>
		public static int Delete(string WhereClause)
		{
			// Refusing an empty filter stops a single call from deleting every row in the table.
			if((WhereClause == null) || (WhereClause.Length == 0))
			{
				throw new ApplicationException("No where clause was specified.");
			}
		 
			string queryString = "DELETE FROM " + "[" + "tblComputer" + "] " + "WHERE " + WhereClause;

			try
			{
				// The unboxing cast needs a boxed int, the affected row count, or it throws.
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
		protected Guid m_gComputerID;
		/// <summary>
		/// These defaults remain when the matching column is NULL: empty strings, IsInstalled false
		/// and SAMEnabled true.
		/// </summary>
		protected String m_szDomainName = String.Empty;
		protected String m_szComputerName = String.Empty;
		protected String m_szADVersion = String.Empty;
		protected String m_szAgentComputerName = String.Empty;
		protected bool m_bIsInstalled;
		protected bool m_bSAMEnabled = true;

		#endregion

		#region Constructors
		/// <summary>
		/// Default empty constructor
		/// </summary>
		public CComputer() 
		{
			Initialize(); 
		}

		/// <summary>
		/// Constructor that creates the class and loads the data from
		/// the epecified parameter ID.  If the ID is not found, an
		/// exception is thrown.
		/// </summary>
		/// <param as ComputerID for the source
		/// ComputerID for the source</param>
		public CComputer(Guid ComputerID)
		{
			SqlDataReader dr = null;

			// Runs before the query so the table name and column metadata are set even if the load
			// then throws.
			Initialize();
			try 
			{
				// The "D" format gives 32 hex digits grouped 8-4-4-4-12 with hyphens, the literal
				// form SQL Server accepts for uniqueidentifier.
				dr = CDataSupport.GetDataReader("SELECT * FROM tblComputer WITH (NOLOCK) WHERE ComputerID = '" + ComputerID.ToString("D") + "'");
				// Only the first matching row is used. A missing ID throws ApplicationException
				// instead of returning an empty object.
				if(dr.Read()) 
				{
					LoadFromReader(dr);
				} 
				else 
				{
					throw new ApplicationException("Record for ID '" + ComputerID.ToString("D") + "' in CComputer does not exist.");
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
		/// Called by the static methods in this class that return CComputer
		/// objects as ArrayLists which precreates the object with the
		/// SqlDataReader that contains the data to populate it rather
		/// than hit the database again.
		/// </summary>
		/// <param as CComputer Reader
		/// SqlDataReader filled with fields for the class</param>
		public CComputer(SqlDataReader reader)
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
			// A null or closed reader leaves the object at its defaults without raising an error.
			if (reader != null && !reader.IsClosed)
			{
				// Reads by ordinal against SELECT *, so the table's column order must be
				// ComputerID, DomainName, ComputerName, ADVersion, AgentComputerName, IsInstalled,
				// SAMEnabled. ComputerID is read without a NULL check and must never be NULL.
				m_gComputerID = reader.GetGuid(0);

				if(!reader.IsDBNull(1)) 
				{
					m_szDomainName = reader.GetString(1);
				}

				if(!reader.IsDBNull(2)) 
				{
					m_szComputerName = reader.GetString(2);
				}

				if(!reader.IsDBNull(3)) 
				{
					m_szADVersion = reader.GetString(3);
				}

				if(!reader.IsDBNull(4)) 
				{
					m_szAgentComputerName = reader.GetString(4);
				}

				if(!reader.IsDBNull(5)) 
				{
					m_bIsInstalled = reader.GetBoolean(5);
				}

				if(!reader.IsDBNull(6))
				{
					m_bSAMEnabled = reader.GetBoolean(6);
				}
			}
		}
		/// <summary>
		/// Initializes parent table and column information
		/// </summary>
		private void Initialize()
		{
			m_szTableName = "[tblComputer]";
			m_aColumns = new CDataFieldAttribute[]{
				new CDataFieldAttribute("ComputerID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("DomainName", DbType.String, 100, false, SqlDbType.NVarChar),
				new CDataFieldAttribute("ComputerName", DbType.String, 255, false, SqlDbType.NVarChar),
				new CDataFieldAttribute("ADVersion", DbType.String, 5, true, SqlDbType.NVarChar),
				new CDataFieldAttribute("AgentComputerName", DbType.String, 255, true, SqlDbType.NVarChar),
				new CDataFieldAttribute("IsInstalled", DbType.Boolean, false, SqlDbType.Bit),
				new CDataFieldAttribute("SAMEnabled", DbType.Boolean, false, SqlDbType.Bit)
			};
		}
		#endregion

		#region Recordset Object Retrieval Methods

		/// <summary>
		/// Gets an ArrayList of CErrorLog objects attached to this object
		/// </summary>
		/// <returns>ArrayList of CErrorLog objects</returns>
		public ArrayList GetErrorLogs()
		{
			return GetErrorLogs(null, null);
		}

		/// <summary>
		/// Gets an ArrayList of CErrorLog objects attached to this object
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <returns>ArrayList of CErrorLog objects</returns>
		public ArrayList GetErrorLogs(string WhereClause)
		{
			return GetErrorLogs(WhereClause, null);
		}

		/// <summary>
		/// Gets an ArrayList of CErrorLog objects attached to this object
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <param as Sort order
		/// Sort Order to sort the returned list by</param>
		/// <returns>ArrayList of CErrorLog objects</returns>
		public ArrayList GetErrorLogs(string WhereClause, string SortOrder)
		{
			if(WhereClause != null && WhereClause != "")
			{
				// The parentheses keep an OR in the caller's filter from escaping the ComputerID
				// restriction. For example, "A OR B" becomes "ComputerID = '...' AND (A OR B)".
				WhereClause = " AND (" + WhereClause + ")";
			}
			// With a null or empty filter, only the ComputerID condition is sent.
			WhereClause = "ComputerID = '" + m_gComputerID.ToString("D") + "'" + WhereClause;
			return CErrorLog.GetErrorLogs(WhereClause, SortOrder);
		}

		/// <summary>
		/// Gets an ArrayList of CComputerEventLog objects attached to this object
		/// </summary>
		/// <returns>ArrayList of CComputerEventLog objects</returns>
		public ArrayList GetComputerEventLogs()
		{
			return GetComputerEventLogs(null, null);
		}

		/// <summary>
		/// Gets an ArrayList of CComputerEventLog objects attached to this object
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <returns>ArrayList of CComputerEventLog objects</returns>
		public ArrayList GetComputerEventLogs(string WhereClause)
		{
			return GetComputerEventLogs(WhereClause, null);
		}

		/// <summary>
		/// Gets an ArrayList of CComputerEventLog objects attached to this object
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <param as Sort order
		/// Sort Order to sort the returned list by</param>
		/// <returns>ArrayList of CComputerEventLog objects</returns>
		public ArrayList GetComputerEventLogs(string WhereClause, string SortOrder)
		{
			// Scopes the filter to this computer in the same way as GetErrorLogs.
			if(WhereClause != null && WhereClause != "")
			{
				WhereClause = " AND (" + WhereClause + ")";
			}
			WhereClause = "ComputerID = '" + m_gComputerID.ToString("D") + "'" + WhereClause;
			return CComputerEventLog.GetComputerEventLogs(WhereClause, SortOrder);
		}

		/// <summary>
		/// Gets an ArrayList of CAlertLog objects attached to this object
		/// </summary>
		/// <returns>ArrayList of CAlertLog objects</returns>
		public ArrayList GetAlertLogs()
		{
			return GetAlertLogs(null, null);
		}

		/// <summary>
		/// Gets an ArrayList of CAlertLog objects attached to this object
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <returns>ArrayList of CAlertLog objects</returns>
		public ArrayList GetAlertLogs(string WhereClause)
		{
			return GetAlertLogs(WhereClause, null);
		}

		/// <summary>
		/// Gets an ArrayList of CAlertLog objects attached to this object
		/// </summary>
		/// <param as Where Clause
		/// Additional where clause filter</param>
		/// <param as Sort order
		/// Sort Order to sort the returned list by</param>
		/// <returns>ArrayList of CAlertLog objects</returns>
		public ArrayList GetAlertLogs(string WhereClause, string SortOrder)
		{
			// Scopes the filter to this computer in the same way as GetErrorLogs.
			if(WhereClause != null && WhereClause != "")
			{
				WhereClause = " AND (" + WhereClause + ")";
			}
			WhereClause = "ComputerID = '" + m_gComputerID.ToString("D") + "'" + WhereClause;
			return CAlertLog.GetAlertLogs(WhereClause, SortOrder);
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// Column:ComputerID
		/// DataType:System.Guid
		/// Is Required:True
		/// </summary>
		[CDataField("ComputerID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier)]
		public Guid ComputerID
		{
			get { return m_gComputerID; }
			set { m_gComputerID = value; }
		}
		/// <summary>
		/// Column:DomainName
		/// DataType:System.String
		/// MaximumSize:100
		/// Is Required:False
		/// </summary>
		[CDataField("DomainName", DbType.String, 100, false, SqlDbType.NVarChar)]
		public String DomainName
		{ 
			get { return m_szDomainName; }
			set 
			{
				// Longer values are cut silently to the 100-character column size, so a
				// 120-character name keeps its first 100. Null is stored as given, so the getter
				// can return null despite the String.Empty default.
				if((value != null) && (value.Length > 100))
				{
					m_szDomainName = value.Substring(0, 100);
				} 
				else 
				{
					m_szDomainName = value;
				}
			}
		}
		/// <summary>
		/// Column:ComputerName
		/// DataType:System.String
		/// MaximumSize:255
		/// Is Required:False
		/// </summary>
		[CDataField("ComputerName", DbType.String, 255, false, SqlDbType.NVarChar)]
		public String ComputerName
		{ 
			get { return m_szComputerName; }
			set 
			{
				// Cut silently to the 255-character column size. Null passes through unchanged.
				if((value != null) && (value.Length > 255))
				{
					m_szComputerName = value.Substring(0, 255);
				} 
				else 
				{
					m_szComputerName = value;
				}
			}
		}
		/// <summary>
		/// Column:ADVersion
		/// DataType:System.String
		/// MaximumSize:5
		/// Is Required:False
		/// </summary>
		[CDataField("ADVersion", DbType.String, 5, true, SqlDbType.NVarChar)]
		public String ADVersion
		{ 
			get { return m_szADVersion; }
			set 
			{
				// Cut silently to 5 characters to fit the column, so a 7-character value keeps its
				// first 5.
				if((value != null) && (value.Length > 5))
				{
					m_szADVersion = value.Substring(0, 5);
				} 
				else 
				{
					m_szADVersion = value;
				}
			}
		}
		/// <summary>
		/// Column:AgentComputerName
		/// DataType:System.String
		/// MaximumSize:255
		/// Is Required:False
		/// </summary>
		[CDataField("AgentComputerName", DbType.String, 255, true, SqlDbType.NVarChar)]
		public String AgentComputerName
		{ 
			get { return m_szAgentComputerName; }
			set 
			{
				// Cut silently to the 255-character column size. Null passes through unchanged.
				if((value != null) && (value.Length > 255))
				{
					m_szAgentComputerName = value.Substring(0, 255);
				} 
				else 
				{
					m_szAgentComputerName = value;
				}
			}
		}
		/// <summary>
		/// Column:IsInstalled
		/// DataType:System.Boolean
		/// MaximumSize:1
		/// Is Required:False
		/// </summary>
		[CDataField("IsInstalled", DbType.Boolean, false, SqlDbType.Bit)]
		public bool IsInstalled
		{ 
			get { return m_bIsInstalled; }
			set { m_bIsInstalled = value; }
		}
		/// <summary>
		/// Column:SAMEnabled
		/// DataType:System.Boolean
		/// MaximumSize:1
		/// Is Required:False
		/// </summary>
		[CDataField("SAMEnabled", DbType.Boolean, false, SqlDbType.Bit)]
		public bool SAMEnabled
		{ 
			get { return m_bSAMEnabled; }
			set { m_bSAMEnabled = value; }
		}
		#endregion
	}
}
