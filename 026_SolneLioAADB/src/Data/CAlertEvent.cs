/*
 * Maps rows of the tblAlertEvent table to CAlertEvent objects on top of CBaseDataClass. The static
 * methods build SELECT or DELETE text from caller-supplied WHERE and ORDER BY fragments and run it
 * through CDataSupport, and each fetched row becomes an object through the reader constructor.
 * Every constructor calls Initialize first, so the inherited table name and column descriptors are
 * set before any row is loaded. LoadFromReader then fills the fields by column position, and
 * GetAlertConditionSet follows the stored foreign key to load the related CAlertConditionSet.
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
    public class CAlertEvent : CBaseDataClass
    {
        #region | Data Members, Properties, & Accessor |

        /// <summary>
        /// Primary key of the row; it stays Guid.Empty until a load or the setter assigns it.
        /// </summary>
        protected System.Guid m_gAlertEventID = System.Guid.Empty;

        #region | Static Methods |

        /// <summary>
        /// With no filter or order, every row is returned; an empty table yields an empty list, not
        /// null.
        /// </summary>
        public static ArrayList GetAlertEvents()
        {
            return GetAlertEvents(null, null);
        }

        public static ArrayList GetAlertEvents(string WhereClause)
        {
            return GetAlertEvents(WhereClause, null);
        }

        /// <summary>
        /// The fragments are appended verbatim, so WhereClause must be a SQL condition without the
        /// WHERE keyword and SortOrder a column list without ORDER BY. For example, WhereClause
        /// "EventDefinitionCode = 'X'" produces "SELECT * FROM [tblAlertEvent] WITH (NOLOCK) WHERE
        /// EventDefinitionCode = 'X'". Null or empty fragments are skipped.
        /// </summary>
        public static ArrayList GetAlertEvents(string WhereClause, string SortOrder)
        {
            SqlDataReader reader = null;
            try
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM [tblAlertEvent] WITH (NOLOCK)");
                if (WhereClause != null && WhereClause.Length > 0) sb.Append(" WHERE " + WhereClause);
                if (SortOrder != null && SortOrder.Length > 0) sb.Append(" ORDER BY " + SortOrder);
                // With true as the second argument the result is cast to a SqlDataReader, while
                // the one-argument form in Delete is cast to a row count.
                reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(), true);

                ArrayList al = new ArrayList();

                // Each row becomes one CAlertEvent through the reader constructor, so the list
                // keeps the query's row order.
                while (reader.Read())
                {
                    CAlertEvent tmp = new CAlertEvent(reader);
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
                // Runs on both the normal and the exception path, so the reader is released even
                // if building an object fails.
                if (reader != null)
                    if (!reader.IsClosed) reader.Close();
            }
        }

        /// <summary>
        /// When no row has that ID, the constructor throws an ApplicationException; null is never
        /// returned.
        /// </summary>
        public static CAlertEvent GetAlertEvent(System.Guid AlertEventID)
        {
            return new CAlertEvent(AlertEventID);
        }

        /// <summary>
        /// Executes a delete statement on the tblAlertEvent table with the specified WHERE clause
        /// and returns the number of rows that were deleted.
        /// </summary>
        /// <param name="WhereClause">WHERE clause on the DELETE statement</param>
        /// <returns>Count of rows deleted</returns>
        public static int Delete(string WhereClause)
        {
            // An empty argument is rejected, so this method cannot issue a DELETE with no
            // condition at all.
            if (WhereClause == null || WhereClause.Length == 0)
                throw new ApplicationException("No where clause was specified.");

            string query = "DELETE FROM [tblAlertEvent] WHERE " + WhereClause;

            try
            {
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
        /// Sets the inherited table name and column metadata. The descriptors repeat the CDataField
        /// attributes on the properties below, and their order matches the reader positions 0 to 2
        /// that LoadFromReader uses.
        /// </summary>
        private void Initialize()
        {
            m_szTableName = "[tblAlertEvent]";
            m_aColumns = new CDataFieldAttribute[] {
                new CDataFieldAttribute( "AlertEventID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier),
                new CDataFieldAttribute( "AlertConditionSetID", DbType.Guid, true, "dbo.tblAlertConditionSet", "AlertConditionSetID", false, SqlDbType.UniqueIdentifier),
                new CDataFieldAttribute( "EventDefinitionCode", DbType.String, 15, false, SqlDbType.NVarChar) };
        }

        public CAlertEvent()
        {
            Initialize();
        }

        /// <summary>
        /// Loads one row by primary key. The GUID is written with the "D" format (hyphenated, no
        /// braces) inside quotes in the query text.
        /// </summary>
        public CAlertEvent(System.Guid AlertEventID)
        {
            SqlDataReader reader = null;
            Initialize();
            try
            {
                String query = "SELECT * FROM tblAlertEvent WITH (NOLOCK) WHERE AlertEventID = '" + AlertEventID.ToString("D") + "'";
                reader = CDataSupport.GetDataReader(query);
                // Only the first row is used. If there is none, an ApplicationException naming the
                // ID is thrown, and the finally block still closes the reader.
                if (reader.Read())
                {
                    LoadFromReader(reader);
                }
                else
                {
                    throw new ApplicationException("Record for ID '" + AlertEventID.ToString("D") + "' in CAlertEvent does not exist.");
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
        /// Reads the current row of a reader that the caller has already advanced with Read; this
        /// constructor neither advances nor closes it.
        /// </summary>
        public CAlertEvent(SqlDataReader reader)
        {
            Initialize();
            LoadFromReader(reader);
        }

        #endregion

        #region | Data Load Method |

        /// <summary>
        /// Fields are filled by position, so SELECT * must return AlertEventID, AlertConditionSetID
        /// and EventDefinitionCode in that order. A null or closed reader leaves every field at its
        /// default. A NULL in column 1 or 2 keeps the initial value (Guid.Empty or an empty
        /// string), while column 0 is read with no null check.
        /// </summary>
        protected void LoadFromReader(SqlDataReader reader)
        {
            if (reader != null)
            {
                if (!reader.IsClosed)
                {
                    m_gAlertEventID = reader.GetGuid(0);
                    if (!reader.IsDBNull(1)) m_gAlertConditionSetID = reader.GetGuid(1);
                    if (!reader.IsDBNull(2)) m_szEventDefinitionCode = reader.GetString(2);
                }
            }
        }

        #endregion

        #endregion

        #region | Complex Properties |


        /// <summary>
        /// Returns the associated CAlertConditionSet object.
        /// </summary>
        /// <returns>CAlertConditionSet</returns>
        public CAlertConditionSet GetAlertConditionSet()
        {
            // Guid.Empty means no related set is recorded, so the call fails before it reaches the
            // database.
            if (m_gAlertConditionSetID.Equals(System.Guid.Empty))
                throw new Exception("No ID specified");
            try
            {
                // Each call queries the database again; the related object is not cached.
                return new CAlertConditionSet(m_gAlertConditionSetID);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion

        #region | Standard Methods and Properties |

        [CDataField("AlertEventID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier)]
        public System.Guid AlertEventID
        {
            get { return m_gAlertEventID; }
            set { m_gAlertEventID = value; }
        }

        [CDataField("AlertConditionSetID", DbType.Guid, true, "dbo.tblAlertConditionSet", "AlertConditionSetID", false, SqlDbType.UniqueIdentifier)]
        public System.Guid AlertConditionSetID
        {
            get { return m_gAlertConditionSetID; }
            set { m_gAlertConditionSetID = value; }
        }

        [CDataField("EventDefinitionCode", DbType.String, 15, false, SqlDbType.NVarChar)]
        public String EventDefinitionCode
        {
            get { return m_szEventDefinitionCode; }
            // A value longer than 15 characters is cut to its first 15 to fit the 15-length
            // column. For example, a 20-character code keeps characters 0 to 14. Null and empty
            // values are stored unchanged.
            set
            {
                if (!String.IsNullOrEmpty(value) && value.Length > 15)
                {
                    m_szEventDefinitionCode = value.Substring(0, 15);
                }
                else
                {
                    m_szEventDefinitionCode = value;
                }
            }
        }

        /// <summary>
        /// Foreign key into tblAlertConditionSet. Guid.Empty stands for no link, and
        /// GetAlertConditionSet rejects it.
        /// </summary>
        protected System.Guid m_gAlertConditionSetID = System.Guid.Empty;
        protected String m_szEventDefinitionCode = string.Empty;

        #endregion
    }
}
