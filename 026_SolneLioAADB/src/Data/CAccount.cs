using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data
{
	/// <summary>
	/// Maps one row of [tblAccount]. Loading never puts null into a field: a NULL column leaves the
	/// field at its starting empty string or Guid.Empty.
	/// </summary>
	[Serializable]
	public class CAccount : CBaseDataClass
	{
		#region Instance Variables
		protected Guid m_gAccountID = Guid.Empty;
		protected string m_szAccountDisplayName = string.Empty;
		protected string m_szAccountSid = string.Empty;
		protected string m_szDistinguishedName = string.Empty;
		protected string m_szAccountScope = string.Empty;
		protected string m_szAccountType = string.Empty;
		#endregion

		#region Basic Methods

		/// <summary>
		/// Public static method that returns an ArrayList of CAccount objects
		/// where the passed where clause and sort order are applied.
		/// </summary>
		/// <param name="WhereClause">SQL Where clause to apply (do not type 'where')</param>
		/// <param name="SortOrder">SQL Order by clause to apply (do not type 'order by')</param>
		/// <returns>ArrayList of CAccount objects</returns>
		/// <remarks>This method can return a large number of objects. If you have very many objects in your table you
		/// may want to return a smaller subset of the data by applying a where clause to narrow down the data.</remarks>
		public static ArrayList GetAccounts(string WhereClause, string SortOrder)
		{
			SqlDataReader reader = null;

			try
			{
				// NOLOCK reads without taking shared locks, so the list can include rows from
				// transactions that have not yet committed.
				StringBuilder sb = new StringBuilder("SELECT * FROM [tblAccount] WITH (NOLOCK)");
				
				// A null or empty clause adds nothing, so every row comes back; the same holds for
				// the sort order below.
				if (WhereClause != null && WhereClause.Length > 0)
				{
					sb.Append(" WHERE " + WhereClause);
				}

				if (SortOrder != null && SortOrder.Length > 0)
				{
					sb.Append(" ORDER BY " + SortOrder);
				}

				// With the second argument true, the result is used as a SqlDataReader. Delete
				// calls the same method without it and treats the result as a row count.
				reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(), true);
				ArrayList objects = new ArrayList();
				// Every row becomes an object before the reader is closed in the finally block, so
				// the returned list does not depend on the reader.
				while (reader.Read())
				{
					CAccount c = new CAccount(reader);
					objects.Add(c);
					c = null;
				}
				return objects;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				// This runs whether the loop finishes or a row fails to load. The reader is null
				// only when the query itself threw.
				if (reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}
		}

		public static ArrayList GetAccounts()
		{
			return GetAccounts(null, null);
		}

		public static ArrayList GetAccounts(string WhereClause)
		{
			return GetAccounts(WhereClause, null);
		}

		/// <summary>
		/// Public static method that gets an object instance based upon the passed ID.
		/// </summary>
		/// <param name="AccountID">Guid variable containing the ID to retrieve.</param>
		/// <returns>CAccount object instance.</returns>
		/// <exception cref="Exception"><b>Exception</b> - When no record exists with the passed ID.</exception>
		public static CAccount GetAccount(Guid AccountID)
		{
			return new CAccount(AccountID);
		}

		/// <summary>
		/// Public static method for deleting based upon the
		/// passed WHERE clause.
		/// </summary>
		/// <param name="WhereClause">WHERE clause to apply to the delete.
		/// Do not add 'WHERE'</param>
		/// <returns>An integer indicating rows deleted.</returns>
		/// <exception cref="Exception"><b>Exception</b> - When no where is specified.</exception>
		public static int Delete(string WhereClause)
		{
			// Rejecting an empty clause keeps this method from sending a DELETE with no filter,
			// which would remove every row.
			if (WhereClause == null || WhereClause.Length == 0)
			{
				throw new ApplicationException("No where clause was specified.");
			}

			string sql="DELETE FROM [tblAccount] WHERE " + WhereClause;
			try
			{
				int rows = (int)CDataSupport.ExecuteQuery(sql);
				return rows;
			}
			catch (Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Private method that sets up the member data.
		/// </summary>
		private void Initialize()
		{
			m_szTableName = "[tblAccount]";

			// Order and sizes here match the ordinals read in LoadFromReader and the lengths the
			// property setters cut to. Change all three together.
			m_aColumns = new CDataFieldAttribute[] {
				new CDataFieldAttribute("AccountID",DbType.Guid,true,false,System.Data.SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("AccountDisplayName",DbType.String,255,false,System.Data.SqlDbType.NVarChar),
				new CDataFieldAttribute("AccountSid",DbType.String,50,true,System.Data.SqlDbType.NVarChar),
				new CDataFieldAttribute("DistinguishedName",DbType.String,255,true,System.Data.SqlDbType.NVarChar),
				new CDataFieldAttribute("AccountScope",DbType.StringFixedLength,2,true,System.Data.SqlDbType.NChar),
				new CDataFieldAttribute("AccountType",DbType.StringFixedLength,1,true,System.Data.SqlDbType.NChar)			}
			;
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CAccount()
		{
			Initialize();
		}

		/// <summary>
		/// Constructor that takes an ID.
		/// </summary>
		/// <param name="AccountID">An ID to retrieve from the database.</param>
		/// <exception cref="Exception"><b>Exception</b> - When the object with the passed 
		/// ID does not exist.</exception>
		public CAccount(Guid AccountID)
		{
			SqlDataReader reader = null;
			Initialize();

			try
			{
				// Format "D" gives the 36-character hyphenated form: 32 hex digits plus 4 hyphens.
				// Only the first matching row is read.
				reader = CDataSupport.GetDataReader("SELECT * FROM tblAccount WITH (NOLOCK) WHERE AccountID = '" + AccountID.ToString("D") + "'");
				if (reader.Read())
				{
					LoadFromReader(reader);
				}
				else
				{
					// A missing row is reported as an ApplicationException rather than returned as
					// an empty object.
					throw new ApplicationException("Record for ID '" + AccountID.ToString("D") + "' in CAccount does not exist.");
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}
		}

		/// <summary>
		/// Constructor that takes a SqlDataReader.
		/// </summary>
		/// <param name="reader">A SqlDataReader from which 
		/// to build the object.</param>
		public CAccount(SqlDataReader reader)
		{
			// Initialize runs first so the table name and column list are set even when the reader
			// is null or closed and nothing is loaded.
			Initialize();
			LoadFromReader(reader);
		}

		/// <summary>
		/// Protected method that takes a SqlDataReader as a parameter
		/// and sets the class member fields from it.
		/// </summary>
		/// <param name="reader">SqlDataReader to use to set fields.</param>
		protected void LoadFromReader(SqlDataReader reader)
		{
			// A null or closed reader leaves every field at its default and raises no error.
			if (reader != null && !reader.IsClosed)
			{
				// Columns are read by position, so the table's column order must match this list.
				// AccountID at ordinal 0 is read without a NULL check.
				m_gAccountID = reader.GetGuid(0);
				if (!reader.IsDBNull(1)) m_szAccountDisplayName = reader.GetString(1);
				if (!reader.IsDBNull(2)) m_szAccountSid = reader.GetString(2);
				if (!reader.IsDBNull(3)) m_szDistinguishedName = reader.GetString(3);
				if (!reader.IsDBNull(4)) m_szAccountScope = reader.GetString(4);
				if (!reader.IsDBNull(5)) m_szAccountType = reader.GetString(5);
			}
		}
		#endregion

		#region Methods

		public ArrayList GetAlertLogs()
		{
			return GetAlertLogs(null, null);
		}

		public ArrayList GetAlertLogs(string WhereClause)
		{
			return GetAlertLogs(WhereClause, null);
		}

		public ArrayList GetAlertLogs(string WhereClause, string SortOrder)
		{
			// The caller's clause is put in parentheses before the AND, so an OR inside it cannot
			// widen the result past this account. For example, "A = 1 OR B = 2" becomes "AccountID
			// = '<id>' AND (A = 1 OR B = 2)".
			if (WhereClause!=null && WhereClause!="") WhereClause = " AND (" + WhereClause + ")";
			WhereClause = "AccountID = '" + m_gAccountID.ToString("D") + "'" + WhereClause;
			return CAlertLog.GetAlertLogs(WhereClause, SortOrder);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the value for underlying column AccountID.
		/// </summary>
		[CDataField("AccountID",DbType.Guid,true,false,System.Data.SqlDbType.UniqueIdentifier)]
		public Guid AccountID
		{
			get { return m_gAccountID; }
			set { m_gAccountID = value; }
		}
		/// <summary>
		/// Gets or sets the value for underlying column AccountDisplayName.
		/// </summary>
		[CDataField("AccountDisplayName",DbType.String,255,false,System.Data.SqlDbType.NVarChar)]
		public string AccountDisplayName
		{
			get { return m_szAccountDisplayName; }
			set 
			{ 
				// Input longer than the 255-character column keeps its first 255 characters. Null
				// and empty values are stored as given.
				if(!String.IsNullOrEmpty(value) && value.Length>255)
				{
					m_szAccountDisplayName = value.Substring(0,255);
				}
				else
				{
					m_szAccountDisplayName = value; 
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for underlying column AccountSid.
		/// </summary>
		[CDataField("AccountSid",DbType.String,50,true,System.Data.SqlDbType.NVarChar)]
		public string AccountSid
		{
			get { return m_szAccountSid; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length>50)
				{
					m_szAccountSid = value.Substring(0,50);
				}
				else
				{
					m_szAccountSid = value; 
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for underlying column DistinguishedName.
		/// </summary>
		[CDataField("DistinguishedName",DbType.String,255,true,System.Data.SqlDbType.NVarChar)]
		public string DistinguishedName
		{
			get { return m_szDistinguishedName; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length>255)
				{
					m_szDistinguishedName = value.Substring(0,255);
				}
				else
				{
					m_szDistinguishedName = value; 
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for underlying column AccountScope.
		/// </summary>
		[CDataField("AccountScope",DbType.StringFixedLength,2,true,System.Data.SqlDbType.NChar)]
		public string AccountScope
		{
			get { return m_szAccountScope; }
			set 
			{ 
				// nchar(2) is fixed width: "ABC" is stored as "AB", and a one-character value
				// comes back from the database padded with a trailing space.
				if(!String.IsNullOrEmpty(value) && value.Length>2)
				{
					m_szAccountScope = value.Substring(0,2);
				}
				else
				{
					m_szAccountScope = value; 
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for underlying column AccountType.
		/// </summary>
		[CDataField("AccountType",DbType.StringFixedLength,1,true,System.Data.SqlDbType.NChar)]
		public string AccountType
		{
			get { return m_szAccountType; }
			set 
			{ 
				// Longer input keeps only its first character; for example, "User" becomes "U".
				if(!String.IsNullOrEmpty(value) && value.Length>1)
				{
					m_szAccountType = value.Substring(0,1);
				}
				else
				{
					m_szAccountType = value; 
				}
			}
		}
		#endregion
	}
}
