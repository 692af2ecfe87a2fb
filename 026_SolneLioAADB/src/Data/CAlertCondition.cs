using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data
{
	/// <summary>
	/// Maps one row of [tblAlertCondition]. Each row points to its parent set through
	/// AlertConditionSetID. NULL columns leave the starting empty string or Guid.Empty in place, so
	/// loading never yields null.
	/// </summary>
	[Serializable]
	public class CAlertCondition : CBaseDataClass
	{
		#region Instance Variables
		protected Guid m_gAlertConditionID = Guid.Empty;
		protected Guid m_gAlertConditionSetID = Guid.Empty;
		protected string m_szConditionOperator = string.Empty;
		protected string m_szConditionValue = string.Empty;
		#endregion

		#region Basic Methods

		/// <summary>
		/// Public static method that returns an ArrayList of CAlertCondition objects
		/// where the passed where clause and sort order are applied.
		/// </summary>
		/// <param name="WhereClause">SQL Where clause to apply (do not type 'where')</param>
		/// <param name="SortOrder">SQL Order by clause to apply (do not type 'order by')</param>
		/// <returns>ArrayList of CAlertCondition objects</returns>
		/// <remarks>This method can return a large number of objects. If you have very many objects in your table you
		/// may want to return a smaller subset of the data by applying a where clause to narrow down the data.</remarks>
		public static ArrayList GetAlertConditions(string WhereClause, string SortOrder)
		{
			SqlDataReader reader = null;

			try
			{
				// NOLOCK lets this read include uncommitted rows.
				StringBuilder sb = new StringBuilder("SELECT * FROM [tblAlertCondition] WITH (NOLOCK)");
				
				// A null or empty clause or sort order is skipped. With neither given, the whole
				// table comes back in no guaranteed order.
				if (WhereClause != null && WhereClause.Length > 0)
				{
					sb.Append(" WHERE " + WhereClause);
				}

				if (SortOrder != null && SortOrder.Length > 0)
				{
					sb.Append(" ORDER BY " + SortOrder);
				}

				// The true argument makes the result usable as a SqlDataReader. Without it, as in
				// Delete, the result is a row count.
				reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(), true);
				ArrayList objects = new ArrayList();
				// All rows are copied into objects before the finally block closes the reader.
				while (reader.Read())
				{
					CAlertCondition c = new CAlertCondition(reader);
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
				if (reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}
		}

		public static ArrayList GetAlertConditions()
		{
			return GetAlertConditions(null, null);
		}

		public static ArrayList GetAlertConditions(string WhereClause)
		{
			return GetAlertConditions(WhereClause, null);
		}

		/// <summary>
		/// Public static method that gets an object instance based upon the passed ID.
		/// </summary>
		/// <param name="AlertConditionID">Guid variable containing the ID to retrieve.</param>
		/// <returns>CAlertCondition object instance.</returns>
		/// <exception cref="Exception"><b>Exception</b> - When no record exists with the passed ID.</exception>
		public static CAlertCondition GetAlertCondition(Guid AlertConditionID)
		{
			return new CAlertCondition(AlertConditionID);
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
			// An empty clause is refused so that no unfiltered DELETE can be sent.
			if (WhereClause == null || WhereClause.Length == 0)
			{
				throw new ApplicationException("No where clause was specified.");
			}

			string sql="DELETE FROM [tblAlertCondition] WHERE " + WhereClause;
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
			m_szTableName = "[tblAlertCondition]";

			// The second entry also names dbo.tblAlertConditionSet.AlertConditionSetID as the
			// column it refers to. The entry order matches the ordinals used in LoadFromReader.
			m_aColumns = new CDataFieldAttribute[] {
				new CDataFieldAttribute("AlertConditionID",DbType.Guid,true,false,System.Data.SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("AlertConditionSetID",DbType.Guid,true,"dbo.tblAlertConditionSet","AlertConditionSetID",false,System.Data.SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("ConditionOperator",DbType.String,15,false,System.Data.SqlDbType.NVarChar),
				new CDataFieldAttribute("ConditionValue",DbType.String,255,false,System.Data.SqlDbType.NVarChar)			}
			;
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CAlertCondition()
		{
			Initialize();
		}

		/// <summary>
		/// Constructor that takes an ID.
		/// </summary>
		/// <param name="AlertConditionID">An ID to retrieve from the database.</param>
		/// <exception cref="Exception"><b>Exception</b> - When the object with the passed 
		/// ID does not exist.</exception>
		public CAlertCondition(Guid AlertConditionID)
		{
			SqlDataReader reader = null;
			Initialize();

			try
			{
				// The ID is written in the hyphenated "D" form. If no row matches, an
				// ApplicationException is thrown below.
				reader = CDataSupport.GetDataReader("SELECT * FROM tblAlertCondition WITH (NOLOCK) WHERE AlertConditionID = '" + AlertConditionID.ToString("D") + "'");
				if (reader.Read())
				{
					LoadFromReader(reader);
				}
				else
				{
					throw new ApplicationException("Record for ID '" + AlertConditionID.ToString("D") + "' in CAlertCondition does not exist.");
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
		public CAlertCondition(SqlDataReader reader)
		{
			// Initialize must come before LoadFromReader so the metadata is set even if nothing
			// loads.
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
			if (reader != null && !reader.IsClosed)
			{
				// Values are read by ordinal, so column order in the table matters. Ordinal 0 is
				// read without a NULL check.
				m_gAlertConditionID = reader.GetGuid(0);
				// A NULL set ID leaves Guid.Empty, which GetAlertConditionSet then rejects.
				if (!reader.IsDBNull(1)) m_gAlertConditionSetID = reader.GetGuid(1);
				if (!reader.IsDBNull(2)) m_szConditionOperator = reader.GetString(2);
				if (!reader.IsDBNull(3)) m_szConditionValue = reader.GetString(3);
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Public method for retrieving the related 
		/// CAlertConditionSet object.
		/// </summary>
		/// <returns>
		/// A CAlertConditionSet object instance.
		/// </returns>
		public CAlertConditionSet GetAlertConditionSet()
		{
			// Guid.Empty means no parent was loaded or assigned, and this throws a plain
			// Exception. A set ID with no matching row instead fails inside the CAlertConditionSet
			// constructor with an ApplicationException.
			if (!m_gAlertConditionSetID.Equals(Guid.Empty))
			{
				try
				{
					return new CAlertConditionSet(m_gAlertConditionSetID);
				}
				catch (Exception)
				{
					throw;
				}
			}
			else
			{
				throw new Exception("No ID specified");
			}
		}

		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the value for underlying column AlertConditionID.
		/// </summary>
		[CDataField("AlertConditionID",DbType.Guid,true,false,System.Data.SqlDbType.UniqueIdentifier)]
		public Guid AlertConditionID
		{
			get { return m_gAlertConditionID; }
			set { m_gAlertConditionID = value; }
		}
		/// <summary>
		/// Gets or sets the value for underlying column AlertConditionSetID.
		/// </summary>
		[CDataField("AlertConditionSetID",DbType.Guid,true,"dbo.tblAlertConditionSet","AlertConditionSetID",false,System.Data.SqlDbType.UniqueIdentifier)]
		public Guid AlertConditionSetID
		{
			get { return m_gAlertConditionSetID; }
			set { m_gAlertConditionSetID = value; }
		}
		/// <summary>
		/// Gets or sets the value for underlying column ConditionOperator.
		/// </summary>
		[CDataField("ConditionOperator",DbType.String,15,false,System.Data.SqlDbType.NVarChar)]
		public string ConditionOperator
		{
			get { return m_szConditionOperator; }
			set 
			{ 
				// Cut to the 15-character column; a 20-character operator keeps its first 15
				// characters. Null is stored as given.
				if(!String.IsNullOrEmpty(value) && value.Length>15)
				{
					m_szConditionOperator = value.Substring(0,15);
				}
				else
				{
					m_szConditionOperator = value; 
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for underlying column ConditionValue.
		/// </summary>
		[CDataField("ConditionValue",DbType.String,255,false,System.Data.SqlDbType.NVarChar)]
		public string ConditionValue
		{
			get { return m_szConditionValue; }
			set 
			{ 
				// Values over 255 characters keep their first 255.
				if(!String.IsNullOrEmpty(value) && value.Length>255)
				{
					m_szConditionValue = value.Substring(0,255);
				}
				else
				{
					m_szConditionValue = value; 
				}
			}
		}
		#endregion
	}
}
