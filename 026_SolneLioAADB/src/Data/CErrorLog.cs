using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;

using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data
{
	/// <summary>
	/// One row of [tblErrorLog]. Static members query or delete by a caller-supplied clause, and
	/// the constructors load a single row. Any column read as NULL keeps the field's initial value.
	/// </summary>
	[Serializable()]
	public class CErrorLog : CBaseDataClass
	{
		// Member variables.
		protected Guid m_gErrorLogID;			// Primary Key
		/// <summary>
		/// These initial values survive NULL columns. A Guid.Empty ComputerID is what GetComputer
		/// treats as having no computer.
		/// </summary>
		protected Guid m_gComputerID = Guid.Empty;
		protected string m_szEventLog = String.Empty;
		protected string m_szErrorObject = String.Empty;
		protected int m_iErrorNumber;
		protected string m_szErrorMessage = String.Empty;
		/// <summary>
		/// This field has no initializer, so a NULL TimeGenerated leaves DateTime.MinValue.
		/// </summary>
		protected DateTime m_dtTimeGenerated;

		/// <summary>
		/// Returns an ArrayList of all instances of this object in the database
		/// that match the search criteria specified in the WhereClause. 
		/// </summary>
		/// <returns>ArrayList.</returns>
		public static ArrayList GetErrorLogs()
		{
			return GetErrorLogs(null,null);
		}

		/// <summary>
		/// Returns an ArrayList of all instances of this object in the database
		/// that match the search criteria specified in the WhereClause. 
		/// </summary>
		/// <param name="WhereClause">Where Clause-less String</param>
		/// <returns>ArrayList.</returns>
		/// <example>CErrorLog.GetErrorLogs("FirstName LIKE '" + fname + "' AND LastName LIKE '" + lname + "'", "LastName ASC");</example>
		public static ArrayList GetErrorLogs(string WhereClause)
		{
			return GetErrorLogs(WhereClause,null);
		}

		/// <summary>
		/// Returns an ArrayList of all instances of this object in the database
		/// that match the search criteria specified in the WhereClause. 
		/// </summary>
		/// <param name="WhereClause">Where Clause-less String</param>
		/// <param name="SortOrder">String. Order By Clause-less String</param>
		/// <returns>ArrayList.</returns>
		/// <example>CErrorLog.GetErrorLogs("FirstName LIKE '" + fname + "' AND LastName LIKE '" + lname + "'", "LastName ASC");</example>
		public static ArrayList GetErrorLogs(string WhereClause, string SortOrder)
		{
			SqlDataReader reader = null;
			try
			{
				// The filter and sort text is appended verbatim after WHERE and ORDER BY. A null
				// or empty argument drops that clause entirely, so the rows come back in no
				// guaranteed order.
				StringBuilder sb = new StringBuilder("SELECT * FROM [tblErrorLog] WITH (NOLOCK)");
				if(WhereClause != null && WhereClause.Length > 0)
				{
					sb.Append(" WHERE " + WhereClause);
				}
				
				if(SortOrder != null && SortOrder.Length > 0)
				{
					sb.Append(" ORDER BY " + SortOrder);
				}
				
				// The cast assumes the call with true returns a SqlDataReader. Each row becomes
				// one object, and no matching rows gives an empty list, never null.
				reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(),true);
				ArrayList items = new ArrayList();
				while(reader.Read())
				{
					CErrorLog 						temp = new CErrorLog(reader);
					items.Add(temp);
					temp = null;
				}
				return items;
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				// The reader is closed here even when loading a row throws, because LoadFromReader
				// never closes it.
				if(reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}
		}

		/// <summary>
		/// Returns an instance of this object from the database that matches
		/// the primary key passed in.
		/// </summary>
		/// <param name="ErrorLogID">System.Guid</param>
		/// <returns>ErrorLog object or an exception if the row is not found.</returns>
		public static CErrorLog GetErrorLog(Guid ErrorLogID)
		{
			return new CErrorLog(ErrorLogID);
		}

		/// <summary>
		/// Deletes from the database all instances of this object that match
		/// the search criteria specified in the WhereClause Delete statement. Returns 
		/// the number of rows affected. Much like the GetErrorLogs method, but only does a 
		/// delete operation.
		/// </summary>
		/// <param name="WhereClause">Where Clause-less String</param>
		/// <returns>Number of rows affected</returns>
		/// <example>CErrorLog.Delete("FirstName LIKE '" + fname + "' AND LastName LIKE '" + lname + "'");</example>
		public static int Delete(string WhereClause)
		{
			// An empty clause is refused so this method never issues a DELETE with no condition.
			if(WhereClause == null || WhereClause.Length == 0)
			{
				throw new ApplicationException("No where clause was specified.");
			}
			string sql = "DELETE FROM [tblErrorLog] WHERE " + WhereClause;

			try
			{
				int result = (int)CDataSupport.ExecuteQuery(sql);
				return result;
			}
			catch(Exception)
			{
				throw;
			}
		}

		private void Initialize()
		{
			m_szTableName		= "[tblErrorLog]";												// Target Table
			// The order of entries follows the column ordinals read in LoadFromReader, and the
			// string lengths match the truncation in the setters. Change all three together.
			m_aColumns				= new CDataFieldAttribute[]										// Data Schema
			{
				new CDataFieldAttribute("ErrorLogID",DbType.Guid,true,false,SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("ComputerID",DbType.Guid,true,"dbo.tblComputer","ComputerID",true,SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("EventLog",DbType.String,50,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("ErrorObject",DbType.String,100,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("ErrorNumber",DbType.Int32,true,SqlDbType.Int),
				new CDataFieldAttribute("ErrorMessage",DbType.String,255,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("TimeGenerated",DbType.DateTime,true,SqlDbType.DateTime),
			};
		}

		public CErrorLog()
		{
			Initialize();
		}

		/// <summary>
		/// Returns an instance of this object from the database that matches
		/// the passed in ID.
		/// </summary>
		/// <param name="ErrorLogID">System.Guid</param>
		/// <remarks>Throws an Exception if the passed in ID fails to match.</remarks>
		public CErrorLog(Guid ErrorLogID)
		{
			SqlDataReader reader = null;
			Initialize();
			try
			{
				// Format "D" writes the hyphenated 8-4-4-4-12 form without braces. Only the first
				// matching row is read.
				reader = CDataSupport.GetDataReader("SELECT * FROM tblErrorLog WITH (NOLOCK) WHERE ErrorLogID = '" + ErrorLogID.ToString("D") + "'");
				if(reader.Read())
				{
					LoadFromReader(reader);
				}
				else
				{
					throw new ApplicationException("Record for ID '" + ErrorLogID.ToString("D") + "' in CErrorLog does not exist.");
				}
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if(reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}
		}
		
		/// <summary>
		/// The reader must already be positioned on a row. This constructor neither calls Read nor
		/// closes the reader.
		/// </summary>
		public CErrorLog(SqlDataReader reader)
		{
			Initialize();
			LoadFromReader(reader);
		}

		/// <summary>
		/// Sets the object members to the values in the passed in reader.
		/// </summary>
		/// <param name="reader">Open and positioned SqlDataReader object.
		/// This method does not modify the state of the reader.</param>
		/// <remarks>Be sure to call the reader.Close()
		/// method when completed, because the object does not do this for you.</remarks>
		protected void LoadFromReader(SqlDataReader reader)
		{
			// A null or closed reader is ignored silently, leaving every field at its default.
			if(reader != null && !reader.IsClosed)
			{
				// Columns are read by ordinal, so the table's column order under SELECT * must
				// match. The primary key at ordinal 0 is read without a NULL check.
				m_gErrorLogID		= reader.GetGuid(0);
				if(!reader.IsDBNull(1))
				{
					m_gComputerID		= reader.GetGuid(1);
				}
				if(!reader.IsDBNull(2))
				{
					m_szEventLog		= reader.GetString(2);
				}
				if(!reader.IsDBNull(3))
				{
					m_szErrorObject		= reader.GetString(3);
				}
				if(!reader.IsDBNull(4))
				{
					m_iErrorNumber		= reader.GetInt32(4);
				}
				if(!reader.IsDBNull(5))
				{
					m_szErrorMessage		= reader.GetString(5);
				}
				if(!reader.IsDBNull(6))
				{
					m_dtTimeGenerated		= reader.GetDateTime(6);
				}
			}
		}
		
		public CComputer GetComputer()
		{
			// This also throws when the ComputerID column was NULL, since loading then leaves
			// Guid.Empty.
			if(m_gComputerID.Equals(Guid.Empty))
			{
				throw new Exception("No ID specified");
			}
			try
			{
				return new CComputer(m_gComputerID);
			}
			catch(Exception)
			{
				throw;
			}
		}

		// Public Properties.
		/// <summary>
		/// Guid
		/// </summary>
		[CDataField("ErrorLogID",DbType.Guid,true,false,SqlDbType.UniqueIdentifier)]
		public Guid ErrorLogID
		{
			get { return m_gErrorLogID; }
			set { m_gErrorLogID = value; }
		}

		/// <summary>
		/// Guid
		/// </summary>
		[CDataField("ComputerID",DbType.Guid,true,"dbo.tblComputer","ComputerID",true,SqlDbType.UniqueIdentifier)]
		public Guid ComputerID
		{
			get { return m_gComputerID; }
			set { m_gComputerID = value; }
		}

		/// <summary>
		/// String
		/// </summary>
		[CDataField("EventLog",DbType.String,50,true,SqlDbType.NVarChar)]
		public string EventLog
		{
			get { return m_szEventLog; }
			set 
			{ 
				// Values longer than the 50-character column are cut, so a 60-character log name
				// keeps its first 50. Null is stored as null, not turned into String.Empty.
				if(!String.IsNullOrEmpty(value) && value.Length > 50)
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
		/// String
		/// </summary>
		[CDataField("ErrorObject",DbType.String,100,true,SqlDbType.NVarChar)]
		public string ErrorObject
		{
			get { return m_szErrorObject; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length > 100)
				{
					m_szErrorObject = value.Substring(0, 100);
				}
				else
				{
					m_szErrorObject = value;
				}
			}
		}

		/// <summary>
		/// Int32
		/// </summary>
		[CDataField("ErrorNumber",DbType.Int32,true,SqlDbType.Int)]
		public int ErrorNumber
		{
			get { return m_iErrorNumber; }
			set { m_iErrorNumber = value; }
		}

		/// <summary>
		/// String
		/// </summary>
		[CDataField("ErrorMessage",DbType.String,255,true,SqlDbType.NVarChar)]
		public string ErrorMessage
		{
			get { return m_szErrorMessage; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length > 255)
				{
					m_szErrorMessage = value.Substring(0, 255);
				}
				else
				{
					m_szErrorMessage = value;
				}
			}
		}

		/// <summary>
		/// DateTime
		/// </summary>
		[CDataField("TimeGenerated",DbType.DateTime,true,SqlDbType.DateTime)]
		public DateTime TimeGenerated
		{
			get { return m_dtTimeGenerated; }
			set { m_dtTimeGenerated = value; }
		}
	}
}
