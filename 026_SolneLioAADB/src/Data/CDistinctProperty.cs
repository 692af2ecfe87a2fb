/*
 * Maps rows of tblDistinctProperty, made up of a Guid ID, a code and a value, to objects. The
 * static methods build SQL text from caller-supplied where and sort fragments and read the results
 * through CDataSupport. Every constructor first calls Initialize to set the inherited table name
 * and column metadata. Rows are loaded by column position, so the column order returned by SELECT
 * * must be ID, code, value.
 */
namespace SolneLio.AA.DB.Data
{
    using SolneLio.AA.DB.Control;

	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Summary description for CDistinctProperty.
	/// </summary>
	[Serializable()]
	public class CDistinctProperty : CBaseDataClass
	{
		public static ArrayList GetDistinctProperties()
		{
			return GetDistinctProperties(null, null);
		}

		public static ArrayList GetDistinctProperties(string WhereClause)
		{
			return GetDistinctProperties(WhereClause, null);
		}

		/// <summary>
		/// The where and sort fragments are appended verbatim after WHERE and ORDER BY, and null or
		/// empty fragments are skipped. Closing the reader in finally also releases its connection;
		/// a table with no matching rows yields an empty list.
		/// </summary>
		public static ArrayList GetDistinctProperties(string WhereClause, String SortOrder)
		{
			SqlDataReader reader = null;

			try
			{
				System.Text.StringBuilder oQuery = new System.Text.StringBuilder("SELECT * FROM [tblDistinctProperty] WITH (NOLOCK)");

				if(WhereClause != null && WhereClause.Length > 0)
					oQuery.Append(" WHERE " + WhereClause);

				if(SortOrder != null && SortOrder.Length > 0)
					oQuery.Append(" ORDER BY " + SortOrder);

				reader = (SqlDataReader)CDataSupport.ExecuteQuery(oQuery.ToString(), true);
				ArrayList retArray = new ArrayList();

				while(reader.Read())
				{
					CDistinctProperty tblDistinctProperty = new CDistinctProperty(reader);

					retArray.Add(tblDistinctProperty);
					tblDistinctProperty = null;
				}

				return retArray;
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if(reader != null && reader.IsClosed == false)
					reader.Close();
			}
		}


		/// <summary>
		/// Throws ApplicationException if no row has this ID.
		/// </summary>
		public static CDistinctProperty GetDistinctProperty(Guid DistinctPropertyID)
		{
			CDistinctProperty tblDistinctProperty = new CDistinctProperty(DistinctPropertyID);

			return tblDistinctProperty;
		}


		/// <summary>
		/// An empty clause is refused, so the method never runs an unfiltered DELETE. It returns
		/// the row count from the non-query ExecuteQuery overload.
		/// </summary>
		public static int Delete(string WhereClause)
		{
			if(WhereClause == null || WhereClause.Length == 0)
				throw new ApplicationException("No where clause was specified.");

			string Query = "DELETE FROM [tblDistinctProperty] WHERE " + WhereClause;

			try
			{
				int recordsAffected = (int)CDataSupport.ExecuteQuery(Query);

				return recordsAffected;
			}
			catch(Exception)
			{
				throw;
			}
		}


		private void Initialize()
		{
			this.m_szTableName = "[tblDistinctProperty]";

			// The order of these entries matches the reader ordinals 0, 1 and 2 that
			// LoadFromReader uses.
			this.m_aColumns = new CDataFieldAttribute[] 
			{	
				new CDataFieldAttribute("DistinctPropertyID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("PropertyCode", DbType.String, 15, false, SqlDbType.NVarChar),
				new CDataFieldAttribute("PropertyValue", DbType.String, 400, false, SqlDbType.NVarChar)
			};
		}


		protected System.Guid m_gDistinctPropertyID;

        protected string m_szPropertyCode = string.Empty;

        protected string m_szPropertyValue = string.Empty;



		public CDistinctProperty()
		{
			Initialize();
		}

		public CDistinctProperty(System.Guid DistinctPropertyID)
		{
			Initialize();

			SqlDataReader reader = null;

			try 
			{
				reader = CDataSupport.GetDataReader("SELECT * FROM tblDistinctProperty WITH (NOLOCK) WHERE DistinctPropertyID = '" + DistinctPropertyID.ToString("D") + "'");
		
				if (reader.Read())
					LoadFromReader(reader);
				else
					throw new ApplicationException("Record for ID '" + DistinctPropertyID.ToString("D") + "' in CDistinctProperty does not exist.");
			} 
			catch (Exception) 
			{
				throw;
			}
			finally
			{
				if(reader != null && reader.IsClosed == false)
					reader.Close();
			}
		}

		public CDistinctProperty(SqlDataReader reader)
		{
			Initialize();

			LoadFromReader(reader);
		}

		/// <summary>
		/// Does nothing for a null or closed reader, which leaves the defaults in place. The ID is
		/// read without a null check, while a NULL code or value keeps string.Empty.
		/// </summary>
		protected void LoadFromReader(SqlDataReader reader)
		{
			if(reader != null && reader.IsClosed == false)
			{
				this.m_gDistinctPropertyID = reader.GetGuid(0);

				if(reader.IsDBNull(1) == false)
					this.m_szPropertyCode = reader.GetString(1);

				if(reader.IsDBNull(2) == false)
					this.m_szPropertyValue = reader.GetString(2);
			}
		}



		public ArrayList GetAlertLogProperties()
		{
			return this.GetAlertLogProperties(null, null);
		}

		public ArrayList GetAlertLogProperties(string WhereClause)
		{
			return this.GetAlertLogProperties(WhereClause, null);
		}

		public ArrayList GetAlertLogProperties(string WhereClause, string SortOrder)
		{
			if(WhereClause != null && WhereClause != "")
				WhereClause = " AND (" + WhereClause + ")";

			// The caller's clause is wrapped in parentheses after this object's ID filter; for
			// example, "Code = 1" becomes "DistinctPropertyID = '<id>' AND (Code = 1)".
			WhereClause = "DistinctPropertyID = '" + m_gDistinctPropertyID.ToString("D") + "'" + WhereClause;

			return CAlertLogProperty.GetAlertLogProperties(WhereClause, SortOrder);
		}



		[CDataField("DistinctPropertyID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier)]
		public Guid DistinctPropertyID
		{
			get	{ return this.m_gDistinctPropertyID; }
			set { this.m_gDistinctPropertyID = value; }
		}

		[CDataField("PropertyCode", DbType.String, 15, false, SqlDbType.NVarChar)]
		public string PropertyCode
		{
			get	{ return this.m_szPropertyCode; }
            set 
            {
                // Keeps only the first 15 characters, matching the column length in the attribute,
                // so a 20-character code stores its first 15. Null and empty values are stored as
                // they are.
                if (!string.IsNullOrEmpty(value) && value.Length > 15)
                {
                    this.m_szPropertyCode = value.Substring(0, 15);
                }
                else
                {
                    this.m_szPropertyCode = value;
                }
            }
		}

		[CDataField("PropertyValue", DbType.String, 400, false, SqlDbType.NVarChar)]
		public string PropertyValue
		{
			get	{ return this.m_szPropertyValue; }
            set
            {
                // Same rule with a limit of 400, so a 450-character value keeps its first 400
                // characters.
                if (!string.IsNullOrEmpty(value) && value.Length > 400)
                {
                    this.m_szPropertyValue = value.Substring(0, 400);
                }
                else
                {
                    this.m_szPropertyValue = value;
                }
            }
		}
	}
}
