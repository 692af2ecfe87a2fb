/*
 * Maps rows of the tblAlertLog table to CAlertLog objects on top of CBaseDataClass. The static
 * methods compose SELECT and DELETE text from caller fragments and hand it to CDataSupport,
 * turning each returned row into an object through the reader constructor. Each constructor runs
 * Initialize before loading, so the inherited table name and column descriptors are always in
 * place. Instance methods follow the stored foreign keys to CComputer and CAccount. They also
 * fetch the child CAlertLogProperty rows by prefixing this log's ID to the caller's filter.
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
    public class CAlertLog : CBaseDataClass
    {
        #region | Data Members, Properties, & Accessor |

        /// <summary>
        /// Primary key; it is Guid.Empty until a load or the setter assigns it, and
        /// GetAlertLogProperties uses it as the child filter.
        /// </summary>
        protected System.Guid m_gAlertLogID = System.Guid.Empty;
        /// <summary>
        /// There is no initializer, so this holds the DateTime default (MinValue) until a non-NULL
        /// column value is loaded or the setter is used.
        /// </summary>
        protected System.DateTime m_dtTimeGenerated;
        protected System.DateTime m_dtTimeAudited;

        #region | Static Methods |

        /// <summary>
        /// Returns every row, unfiltered and unsorted; an empty table gives an empty list.
        /// </summary>
        public static ArrayList GetAlertLogs()
        {
            return GetAlertLogs(null, null);
        }

        public static ArrayList GetAlertLogs(string WhereClause)
        {
            return GetAlertLogs(WhereClause, null);
        }

        /// <summary>
        /// WhereClause and SortOrder are appended after WHERE and ORDER BY exactly as given, and
        /// null or empty ones are left out. For example, SortOrder "TimeGenerated DESC" yields
        /// "SELECT * FROM [tblAlertLog] WITH (NOLOCK) ORDER BY TimeGenerated DESC".
        /// </summary>
        public static ArrayList GetAlertLogs(string WhereClause, string SortOrder)
        {
            SqlDataReader reader = null;
            try
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM [tblAlertLog] WITH (NOLOCK)");
                if (WhereClause != null && WhereClause.Length > 0) sb.Append(" WHERE " + WhereClause);
                if (SortOrder != null && SortOrder.Length > 0) sb.Append(" ORDER BY " + SortOrder);
                // The two-argument ExecuteQuery result is cast to a reader, which the finally
                // block closes on every path.
                reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(), true);

                ArrayList al = new ArrayList();

                // Builds one CAlertLog per row in query order through the reader constructor.
                while (reader.Read())
                {
                    CAlertLog tmp = new CAlertLog(reader);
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
        /// A missing ID surfaces as the constructor's ApplicationException, not as null.
        /// </summary>
        public static CAlertLog GetAlertLog(System.Guid AlertLogID)
        {
            return new CAlertLog(AlertLogID);
        }

        /// <summary>
        /// Executes a delete statement on the tblAlertLog table with the specified WHERE clause
        /// and returns the number of rows that were deleted.
        /// </summary>
        /// <param name="WhereClause">WHERE clause on the DELETE statement</param>
        /// <returns>Count of rows deleted</returns>
        public static int Delete(string WhereClause)
        {
            // Refuses a null or empty clause, so the statement never runs without a condition.
            if (WhereClause == null || WhereClause.Length == 0)
                throw new ApplicationException("No where clause was specified.");

            string query = "DELETE FROM [tblAlertLog] WHERE " + WhereClause;

            try
            {
                // In its one-argument form, ExecuteQuery's result is cast to int and returned as
                // the number of deleted rows.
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
        /// Column descriptors for the inherited metadata, listed in the same order as the reader
        /// positions 0 to 7 in LoadFromReader. The string lengths 15, 1024 and 1073741823 are the
        /// same limits that the EventDefinitionCode, ActionText and EventDump setters truncate to.
        /// </summary>
        private void Initialize()
        {
            m_szTableName = "[tblAlertLog]";
            m_aColumns = new CDataFieldAttribute[] {
                new CDataFieldAttribute( "AlertLogID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier),
                new CDataFieldAttribute( "ComputerID", DbType.Guid, true, "dbo.tblComputer", "ComputerID", false, SqlDbType.UniqueIdentifier),
                new CDataFieldAttribute( "AccountID", DbType.Guid, true, "dbo.tblAccount", "AccountID", false, SqlDbType.UniqueIdentifier),
                new CDataFieldAttribute( "EventDefinitionCode", DbType.String, 15, true, SqlDbType.NVarChar),
                new CDataFieldAttribute( "ActionText", DbType.String, 1024, true, SqlDbType.NVarChar),
                new CDataFieldAttribute( "TimeGenerated", DbType.DateTime, true, SqlDbType.DateTime),
                new CDataFieldAttribute( "EventDump", DbType.String, 1073741823, true, SqlDbType.NVarChar),
                new CDataFieldAttribute( "TimeAudited", DbType.DateTime, true, SqlDbType.DateTime) };
        }

        public CAlertLog()
        {
            Initialize();
        }

        /// <summary>
        /// Loads one row by primary key, quoting the "D"-formatted GUID in the query. If no row
        /// matches, it throws an ApplicationException naming the ID, and the reader is still
        /// closed.
        /// </summary>
        public CAlertLog(System.Guid AlertLogID)
        {
            SqlDataReader reader = null;
            Initialize();
            try
            {
                String query = "SELECT * FROM tblAlertLog WITH (NOLOCK) WHERE AlertLogID = '" + AlertLogID.ToString("D") + "'";
                reader = CDataSupport.GetDataReader(query);
                if (reader.Read())
                {
                    LoadFromReader(reader);
                }
                else
                {
                    throw new ApplicationException("Record for ID '" + AlertLogID.ToString("D") + "' in CAlertLog does not exist.");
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
        /// Reads the current row of a reader the caller has already positioned; the reader is left
        /// open and is not advanced.
        /// </summary>
        public CAlertLog(SqlDataReader reader)
        {
            Initialize();
            LoadFromReader(reader);
        }

        #endregion

        #region | Data Load Method |

        /// <summary>
        /// Fields are read by position, so this depends on SELECT * returning the eight columns in
        /// the order listed in Initialize. A null or closed reader changes nothing. NULL columns
        /// keep the field's initial value (Guid.Empty, empty string or the DateTime default), and
        /// column 0 is read without a null check.
        /// </summary>
        protected void LoadFromReader(SqlDataReader reader)
        {
            if (reader != null)
            {
                if (!reader.IsClosed)
                {
                    m_gAlertLogID = reader.GetGuid(0);
                    if (!reader.IsDBNull(1)) m_gComputerID = reader.GetGuid(1);
                    if (!reader.IsDBNull(2)) m_gAccountID = reader.GetGuid(2);
                    if (!reader.IsDBNull(3)) m_szEventDefinitionCode = reader.GetString(3);
                    if (!reader.IsDBNull(4)) m_szActionText = reader.GetString(4);
                    if (!reader.IsDBNull(5)) m_dtTimeGenerated = reader.GetDateTime(5);
                    if (!reader.IsDBNull(6)) m_szEventDump = reader.GetString(6);
                    if (!reader.IsDBNull(7)) m_dtTimeAudited = reader.GetDateTime(7);
                
                }
            }
        }

        #endregion

        #endregion

        #region | Complex Properties |


        /// <summary>
        /// Returns the associated CComputer object.
        /// </summary>
        /// <returns>CComputer</returns>
        public CComputer GetComputer()
        {
            // Guid.Empty means no computer is linked, so the method throws before any query runs.
            if (m_gComputerID.Equals(System.Guid.Empty))
                throw new Exception("No ID specified");
            try
            {
                // Each call loads a fresh CComputer from the database; nothing is cached.
                return new CComputer(m_gComputerID);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the associated CAccount object.
        /// </summary>
        /// <returns>CAccount</returns>
        public CAccount GetAccount()
        {
            // Same guard as GetComputer: an unlinked account (Guid.Empty) fails immediately.
            if (m_gAccountID.Equals(System.Guid.Empty))
                throw new Exception("No ID specified");
            try
            {
                return new CAccount(m_gAccountID);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets a ArrayList of all CAlertLogProperty objects associated with this instance.
        /// Hint: optional parameters: WhereClause and SortOrder can provide refining criteria.
        /// </summary>
        /// <returns>ArrayList</returns>
        public ArrayList GetAlertLogProperties()
        {
            return GetAlertLogProperties(null, null);
        }

        public ArrayList GetAlertLogProperties(string WhereClause)
        {
            return GetAlertLogProperties(WhereClause, null);
        }

        /// <summary>
        /// The caller's condition is wrapped in parentheses and ANDed after this log's ID. For
        /// example, WhereClause "X = 1" becomes "AlertLogID = '&lt;id&gt;' AND (X = 1)", so an OR
        /// inside the caller's clause cannot widen the result beyond this log. A null or empty
        /// clause leaves only the ID condition.
        /// </summary>
        public ArrayList GetAlertLogProperties(string WhereClause, string SortOrder)
        {
            // The parentheses and the leading " AND " must come before the ID is prefixed, so the
            // composed text reads correctly left to right.
            if (WhereClause != null && WhereClause != "") WhereClause = " AND (" + WhereClause + ")";
            
            WhereClause = "AlertLogID = '" + this.m_gAlertLogID.ToString("D") + "'" + WhereClause;
            

            // Delegates to the static query on tblAlertLogProperty. If this instance was never
            // loaded, the filter uses Guid.Empty and typically matches nothing.
            return CAlertLogProperty.GetAlertLogProperties(WhereClause, SortOrder);
        }

        #endregion

        #region | Standard Methods and Properties |

        [CDataField("AlertLogID", DbType.Guid, true, false, SqlDbType.UniqueIdentifier)]
        public System.Guid AlertLogID
        {
            get { return m_gAlertLogID; }
            set { m_gAlertLogID = value; }
        }

        [CDataField("ComputerID", DbType.Guid, true, "dbo.tblComputer", "ComputerID", false, SqlDbType.UniqueIdentifier)]
        public System.Guid ComputerID
        {
            get { return m_gComputerID; }
            set { m_gComputerID = value; }
        }

        [CDataField("AccountID", DbType.Guid, true, "dbo.tblAccount", "AccountID", false, SqlDbType.UniqueIdentifier)]
        public System.Guid AccountID
        {
            get { return m_gAccountID; }
            set { m_gAccountID = value; }
        }

        [CDataField("EventDefinitionCode", DbType.String, 15, true, SqlDbType.NVarChar)]
        public String EventDefinitionCode
        {
            get { return m_szEventDefinitionCode; }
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

        [CDataField("ActionText", DbType.String, 1024, true, SqlDbType.NVarChar)]
        public String ActionText
        {
            get { return m_szActionText; }
            // Text over 1024 characters is cut to its first 1024; a 1030-character value loses its
            // last 6. Null or empty text is stored unchanged.
            set
            {
                if (!String.IsNullOrEmpty(value) && value.Length > 1024)
                {
                    m_szActionText = value.Substring(0, 1024);
                }
                else
                {
                    m_szActionText = value;
                }
            }
        }

        [CDataField("TimeGenerated", DbType.DateTime, true, SqlDbType.DateTime)]
        public System.DateTime TimeGenerated
        {
            get { return m_dtTimeGenerated; }
            set { m_dtTimeGenerated = value; }
        }

        [CDataField("TimeAudited", DbType.DateTime, true, SqlDbType.DateTime)]
        public System.DateTime TimeAudited
        {
            get { return m_dtTimeAudited; }
            set { m_dtTimeAudited = value; }
        }


        [CDataField("EventDump", DbType.String, 1073741823, true, SqlDbType.NVarChar)]
        public String EventDump
        {
            get { return m_szEventDump; }
            // Cuts the text to 1073741823 characters if it is longer, matching the length in the
            // attribute; null and empty values are stored as given.
            set
            {
                if (!String.IsNullOrEmpty(value) && value.Length > 1073741823)
                {
                    m_szEventDump = value.Substring(0, 1073741823);
                }
                else
                {
                    m_szEventDump = value;
                }
            }
        }

        /// <summary>
        /// Foreign keys into tblComputer and tblAccount. Guid.Empty marks a missing link that
        /// GetComputer and GetAccount reject.
        /// </summary>
        protected System.Guid m_gComputerID = System.Guid.Empty;
        protected System.Guid m_gAccountID = System.Guid.Empty;
        protected String m_szEventDefinitionCode = string.Empty;
        protected String m_szActionText = string.Empty;
        protected String m_szEventDump = string.Empty;

        #endregion
    }
}
