using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data
{
	/// <summary>
	/// Maps one row of [tblAlertConditionSet]. Conditions, emails and events refer to a set by
	/// AlertConditionSetID and are reached through the instance methods below. The two flags start
	/// false.
	/// </summary>
	[Serializable]
	public class CAlertConditionSet : CBaseDataClass
	{
		#region Instance Variables
		protected Guid m_gAlertConditionSetID = Guid.Empty;
		protected string m_szSetName = string.Empty;
		protected bool m_bOrConditions = false;
		protected bool m_bOverridesDefaultEmail = false;
		#endregion

		#region Basic Methods

		/// <summary>
		/// Public static method that returns an ArrayList of CAlertConditionSet objects
		/// where the passed where clause and sort order are applied.
		/// </summary>
		/// <param name="WhereClause">SQL Where clause to apply (do not type 'where')</param>
		/// <param name="SortOrder">SQL Order by clause to apply (do not type 'order by')</param>
		/// <returns>ArrayList of CAlertConditionSet objects</returns>
		/// <remarks>This method can return a large number of objects. If you have very many objects in your table you
		/// may want to return a smaller subset of the data by applying a where clause to narrow down the data.</remarks>
		public static ArrayList GetAlertConditionSets(string WhereClause, string SortOrder)
		{
			SqlDataReader reader = null;

			try
			{
				// NOLOCK lets this read see uncommitted rows.
				StringBuilder sb = new StringBuilder("SELECT * FROM [tblAlertConditionSet] WITH (NOLOCK)");
				
				// Null or empty arguments are skipped; with both skipped, every set is returned in
				// no guaranteed order.
				if (WhereClause != null && WhereClause.Length > 0)
				{
					sb.Append(" WHERE " + WhereClause);
				}

				if (SortOrder != null && SortOrder.Length > 0)
				{
					sb.Append(" ORDER BY " + SortOrder);
				}

				// The true argument makes the result a SqlDataReader. Delete uses the same method
				// without it to get a row count.
				reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(), true);
				ArrayList objects = new ArrayList();
				while (reader.Read())
				{
					CAlertConditionSet c = new CAlertConditionSet(reader);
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
				// The reader is closed after every row has been copied, and also when loading
				// throws.
				if (reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}
		}

		public static ArrayList GetAlertConditionSets()
		{
			return GetAlertConditionSets(null, null);
		}

		public static ArrayList GetAlertConditionSets(string WhereClause)
		{
			return GetAlertConditionSets(WhereClause, null);
		}

		/// <summary>
		/// Public static method that gets an object instance based upon the passed ID.
		/// </summary>
		/// <param name="AlertConditionSetID">Guid variable containing the ID to retrieve.</param>
		/// <returns>CAlertConditionSet object instance.</returns>
		/// <exception cref="Exception"><b>Exception</b> - When no record exists with the passed ID.</exception>
		public static CAlertConditionSet GetAlertConditionSet(Guid AlertConditionSetID)
		{
			return new CAlertConditionSet(AlertConditionSetID);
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
			// Refusing an empty clause means this method never sends a DELETE that covers the
			// whole table.
			if (WhereClause == null || WhereClause.Length == 0)
			{
				throw new ApplicationException("No where clause was specified.");
			}

			string sql="DELETE FROM [tblAlertConditionSet] WHERE " + WhereClause;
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
			m_szTableName = "[tblAlertConditionSet]";

			// Entry order must match the ordinals in LoadFromReader. The two bit columns are read
			// with GetBoolean.
			m_aColumns = new CDataFieldAttribute[] {
				new CDataFieldAttribute("AlertConditionSetID",DbType.Guid,true,false,System.Data.SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("SetName",DbType.String,255,false,System.Data.SqlDbType.NVarChar),
				new CDataFieldAttribute("OrConditions",DbType.Boolean,false,System.Data.SqlDbType.Bit),
				new CDataFieldAttribute("OverridesDefaultEmail",DbType.Boolean,true,System.Data.SqlDbType.Bit)			}
			;
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CAlertConditionSet()
		{
			Initialize();
		}

		/// <summary>
		/// Constructor that takes an ID.
		/// </summary>
		/// <param name="AlertConditionSetID">An ID to retrieve from the database.</param>
		/// <exception cref="Exception"><b>Exception</b> - When the object with the passed 
		/// ID does not exist.</exception>
		public CAlertConditionSet(Guid AlertConditionSetID)
		{
			SqlDataReader reader = null;
			Initialize();

			try
			{
				// The ID in "D" form is a 36-character hyphenated string. If no row matches, an
				// ApplicationException is thrown below.
				reader = CDataSupport.GetDataReader("SELECT * FROM tblAlertConditionSet WITH (NOLOCK) WHERE AlertConditionSetID = '" + AlertConditionSetID.ToString("D") + "'");
				if (reader.Read())
				{
					LoadFromReader(reader);
				}
				else
				{
					throw new ApplicationException("Record for ID '" + AlertConditionSetID.ToString("D") + "' in CAlertConditionSet does not exist.");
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
		public CAlertConditionSet(SqlDataReader reader)
		{
			// Initialize precedes LoadFromReader so the metadata exists even when the reader is
			// null or closed.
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
				// Columns are taken by position; ordinal 0 is read without a NULL check.
				m_gAlertConditionSetID = reader.GetGuid(0);
				if (!reader.IsDBNull(1)) m_szSetName = reader.GetString(1);
				// A NULL bit leaves false, so NULL and a stored 0 load the same way.
				if (!reader.IsDBNull(2)) m_bOrConditions = reader.GetBoolean(2);
				if (!reader.IsDBNull(3)) m_bOverridesDefaultEmail = reader.GetBoolean(3);
			}
		}
		#endregion

		#region Methods

		public ArrayList GetAlertConditions()
		{
			return GetAlertConditions(null, null);
		}

		public ArrayList GetAlertConditions(string WhereClause)
		{
			return GetAlertConditions(WhereClause, null);
		}

		public ArrayList GetAlertConditions(string WhereClause, string SortOrder)
		{
			// Parentheses keep an OR in the caller's clause inside this set's filter. For example,
			// "A = 1 OR B = 2" becomes "AlertConditionSetID = '<id>' AND (A = 1 OR B = 2)". A null
			// or empty clause leaves only the ID filter.
			if (WhereClause!=null && WhereClause!="") WhereClause = " AND (" + WhereClause + ")";
			WhereClause = "AlertConditionSetID = '" + m_gAlertConditionSetID.ToString("D") + "'" + WhereClause;
			return CAlertCondition.GetAlertConditions(WhereClause, SortOrder);
		}

		public ArrayList GetAlertConditionEmails()
		{
			return GetAlertConditionEmails(null, null);
		}

		public ArrayList GetAlertConditionEmails(string WhereClause)
		{
			return GetAlertConditionEmails(WhereClause, null);
		}

		public ArrayList GetAlertConditionEmails(string WhereClause, string SortOrder)
		{
			// Same wrapping as for conditions, applied to [tblAlertConditionEmail].
			if (WhereClause!=null && WhereClause!="") WhereClause = " AND (" + WhereClause + ")";
			WhereClause = "AlertConditionSetID = '" + m_gAlertConditionSetID.ToString("D") + "'" + WhereClause;
			return CAlertConditionEmail.GetAlertConditionEmails(WhereClause, SortOrder);
		}

		public ArrayList GetAlertEvents()
		{
			return GetAlertEvents(null, null);
		}

		public ArrayList GetAlertEvents(string WhereClause)
		{
			return GetAlertEvents(WhereClause, null);
		}

		public ArrayList GetAlertEvents(string WhereClause, string SortOrder)
		{
			// Same wrapping again, passed to CAlertEvent.GetAlertEvents.
			if (WhereClause!=null && WhereClause!="") WhereClause = " AND (" + WhereClause + ")";
			WhereClause = "AlertConditionSetID = '" + m_gAlertConditionSetID.ToString("D") + "'" + WhereClause;
			return CAlertEvent.GetAlertEvents(WhereClause, SortOrder);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the value for underlying column AlertConditionSetID.
		/// </summary>
		[CDataField("AlertConditionSetID",DbType.Guid,true,false,System.Data.SqlDbType.UniqueIdentifier)]
		public Guid AlertConditionSetID
		{
			get { return m_gAlertConditionSetID; }
			set { m_gAlertConditionSetID = value; }
		}
		/// <summary>
		/// Gets or sets the value for underlying column SetName.
		/// </summary>
		[CDataField("SetName",DbType.String,255,false,System.Data.SqlDbType.NVarChar)]
		public string SetName
		{
			get { return m_szSetName; }
			set 
			{ 
				// Names longer than the 255-character column keep their first 255 characters. Null
				// and empty are stored unchanged.
				if(!String.IsNullOrEmpty(value) && value.Length>255)
				{
					m_szSetName = value.Substring(0,255);
				}
				else
				{
					m_szSetName = value; 
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for underlying column OrConditions.
		/// </summary>
		[CDataField("OrConditions",DbType.Boolean,false,System.Data.SqlDbType.Bit)]
		public bool OrConditions
		{
			get { return m_bOrConditions; }
			set { m_bOrConditions = value; }
		}
		/// <summary>
		/// Gets or sets the value for underlying column OverridesDefaultEmail.
		/// </summary>
		[CDataField("OverridesDefaultEmail",DbType.Boolean,true,System.Data.SqlDbType.Bit)]
		public bool OverridesDefaultEmail
		{
			get { return m_bOverridesDefaultEmail; }
			set { m_bOverridesDefaultEmail = value; }
		}
		#endregion
	}
}
