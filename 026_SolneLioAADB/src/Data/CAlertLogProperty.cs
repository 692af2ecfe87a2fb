/*
 * Maps rows of tblAlertLogProperty, each linking one alert log row to one distinct property row,
 * to CAlertLogProperty objects on top of CBaseDataClass. Static methods build SELECT and DELETE
 * text from caller fragments, run it through CDataSupport and wrap each returned row in an object
 * via the reader constructor. CAlertLog.GetAlertLogProperties calls the static query here with a
 * filter on the log ID. Every constructor runs Initialize first to set the inherited table name
 * and column metadata. GetAlertLog and GetDistinctProperty load the two linked objects from their
 * stored keys.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;

using Microsoft.Win32;

using SolneLio.AA.DB.Control;


namespace SolneLio.AA.DB.Data
{
    [Serializable()]
    public class CAlertLogProperty : CBaseDataClass
    {
        #region | Data Members, Properties, & Accessor |

        /// <summary>
        /// Primary key of the link row; it is Guid.Empty until loaded or set.
        /// </summary>
        protected System.Guid m_gAlertLogPropertyID = System.Guid.Empty;

        #region | Static Methods |

        /// <summary>
        /// Returns all rows with no filter or order; an empty table yields an empty list.
        /// </summary>
        public static ArrayList GetAlertLogProperties()
        {
            return GetAlertLogProperties(null, null);
        }

        public static ArrayList GetAlertLogProperties(string WhereClause)
        {
            return GetAlertLogProperties(WhereClause, null);
        }

        /// <summary>
        /// Both fragments are inserted after WHERE and ORDER BY without change, and null or empty
        /// ones are skipped. For example, CAlertLog passes "AlertLogID = '&lt;id&gt;'", giving
        /// "SELECT * FROM [tblAlertLogProperty] WITH (NOLOCK) WHERE AlertLogID = '&lt;id&gt;'".
        /// </summary>
        public static ArrayList GetAlertLogProperties(string WhereClause, string SortOrder)
        {
            SqlDataReader reader = null;
            try
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM [tblAlertLogProperty] WITH (NOLOCK)");
                if (WhereClause != null && WhereClause.Length > 0) sb.Append(" WHERE " + WhereClause);
                if (SortOrder != null && SortOrder.Length > 0) sb.Append(" ORDER BY " + SortOrder);
                // The two-argument ExecuteQuery result is treated as a reader and is closed in the
                // finally block, whether the loop finishes or throws.
                reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(), true);

                ArrayList al = new ArrayList();

                // Each row becomes one CAlertLogProperty, so the list order is the query's row
                // order.
                while (reader.Read())
                {
                    CAlertLogProperty tmp = new CAlertLogProperty(reader);
                    al.Add(tmp);
                    tmp = null;
                }

                return al;
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                if (reader != null)
                    if (!reader.IsClosed) reader.Close();
            }
        }

        /// <summary>
        /// If no row has that ID, the constructor throws an ApplicationException instead of
        /// returning null.
        /// </summary>
        public static CAlertLogProperty GetAlertLogProperty(System.Guid AlertLogPropertyID)
        {
            return new CAlertLogProperty(AlertLogPropertyID);
        }

        /// <summary>
        /// Executes a delete statement on the tblAlertLogProperty table with the specified WHERE clause
        /// and returns the number of rows that were deleted.
        /// </summary>
        /// <param name="WhereClause">WHERE clause on the DELETE statement</param>
        /// <returns>Count of rows deleted</returns>
        public static int Delete(string WhereClause)
        {
            // A null or empty clause is refused, so no DELETE without a condition is built.
            if (WhereClause == null || WhereClause.Length == 0)
                throw new ApplicationException("No where clause was specified.");

            string query = "DELETE FROM [tblAlertLogProperty] WHERE " + WhereClause;

            try
            {
                // The one-argument ExecuteQuery result is cast to int as the count of deleted
                // rows.
                int count = (int)CDataSupport.ExecuteQuery(query);
                return count;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion

        #region | CTor(s) |

        /// <summary>
        /// Three descriptors, in the same order as the reader positions 0 to 2 in LoadFromReader.
        /// Both foreign-key entries name the referenced table and column.
        /// </summary>
        private void Initialize()
        {
            m_szTableName = "[tblAlertLogProperty]";
            m_aColumns = new CDataFieldAttribute[] {
                new CDataFieldAttribute( "AlertLogPropertyID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier),
                new CDataFieldAttribute( "AlertLogID", DbType.Guid, true, "dbo.tblAlertLog", "AlertLogID", false, SqlDbType.UniqueIdentifier),
                new CDataFieldAttribute( "DistinctPropertyID", DbType.Guid, true, "dbo.tblDistinctProperty", "DistinctPropertyID", false, SqlDbType.UniqueIdentifier) };
        }

        public CAlertLogProperty()
        {
            Initialize();
        }

        /// <summary>
        /// Fetches one row by primary key, with the GUID quoted in "D" format. It throws an
        /// ApplicationException naming the ID when no row exists, and closes the reader on every
        /// path.
        /// </summary>
        public CAlertLogProperty(System.Guid AlertLogPropertyID)
        {
            SqlDataReader reader = null;
            Initialize();
            try
            {
                String query = "SELECT * FROM tblAlertLogProperty WITH (NOLOCK) WHERE AlertLogPropertyID = '" + AlertLogPropertyID.ToString("D") + "'";
                reader = CDataSupport.GetDataReader(query);
                if (reader.Read())
                {
                    LoadFromReader(reader);
                }
                else
                {
                    throw new ApplicationException("Record for ID '" + AlertLogPropertyID.ToString("D") + "' in CAlertLogProperty does not exist.");
                }
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                if (reader != null)
                    if (!reader.IsClosed) reader.Close();
            }
        }

        /// <summary>
        /// Loads from the reader's current row; the caller must already have called Read and
        /// remains responsible for closing it.
        /// </summary>
        public CAlertLogProperty(SqlDataReader reader)
        {
            Initialize();
            LoadFromReader(reader);
        }

        #endregion

        #region | Data Load Method |

        /// <summary>
        /// Fields are read by position, so SELECT * must return AlertLogPropertyID, AlertLogID and
        /// DistinctPropertyID in that order. A null or closed reader leaves the defaults. NULL keys
        /// stay Guid.Empty, and column 0 has no null check.
        /// </summary>
        protected void LoadFromReader(SqlDataReader reader)
        {
            if (reader != null)
            {
                if (!reader.IsClosed)
                {
                    m_gAlertLogPropertyID = reader.GetGuid(0);
                    if (!reader.IsDBNull(1)) m_gAlertLogID = reader.GetGuid(1);
                    if (!reader.IsDBNull(2)) m_gDistinctPropertyID = reader.GetGuid(2);
                }
            }
        }

        #endregion

        #endregion

        #region | Complex Properties |


        /// <summary>
        /// Returns the associated CAlertLog object.
        /// </summary>
        /// <returns>CAlertLog</returns>
        public CAlertLog GetAlertLog()
        {
            // Guid.Empty means no log is linked, so the call throws before querying.
            if (m_gAlertLogID.Equals(System.Guid.Empty))
                throw new Exception("No ID specified");
            try
            {
                // Each call loads a new CAlertLog with its own query; nothing is cached on this
                // instance.
                return new CAlertLog(m_gAlertLogID);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the associated CDistinctProperty object.
        /// </summary>
        /// <returns>CDistinctProperty</returns>
        public CDistinctProperty GetDistinctProperty()
        {
            // An unlinked distinct property (Guid.Empty) fails here rather than in the database.
            if (m_gDistinctPropertyID.Equals(System.Guid.Empty))
                throw new Exception("No ID specified");
            try
            {
                return new CDistinctProperty(m_gDistinctPropertyID);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion

        #region | Standard Methods and Properties |

        [CDataField("AlertLogPropertyID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier)]
        public System.Guid AlertLogPropertyID
        {
            get { return m_gAlertLogPropertyID; }
            set { m_gAlertLogPropertyID = value; }
        }

        [CDataField("AlertLogID", DbType.Guid, true, "dbo.tblAlertLog", "AlertLogID", false, SqlDbType.UniqueIdentifier)]
        public System.Guid AlertLogID
        {
            get { return m_gAlertLogID; }
            set { m_gAlertLogID = value; }
        }

        [CDataField("DistinctPropertyID", DbType.Guid, true, "dbo.tblDistinctProperty", "DistinctPropertyID", false, SqlDbType.UniqueIdentifier)]
        public System.Guid DistinctPropertyID
        {
            get { return m_gDistinctPropertyID; }
            set { m_gDistinctPropertyID = value; }
        }

        /// <summary>
        /// Foreign keys into tblAlertLog and tblDistinctProperty. Guid.Empty marks a missing link
        /// that the two getters above reject.
        /// </summary>
        protected System.Guid m_gAlertLogID = System.Guid.Empty;
        protected System.Guid m_gDistinctPropertyID = System.Guid.Empty;

        #endregion
    }
}
