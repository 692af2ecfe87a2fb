/*
 * Keeps a list of target server and database pairs as an XML string in the tblConfig row named
 * importHistory, reached through the supplied connection string. UpdateImportHistory reads the
 * current list through GetImportHistory and adds the pair only when no case-insensitive match
 * exists. It then rebuilds the whole XML as a history element of id entries holding
 * server;database and writes it back, updating the row if present and inserting it otherwise.
 * AsmImportHistoryItem converts each pair to and from XML and provides the equality test.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Data.SqlClient;

namespace SolneLio.AA.Server.Management.Core
{
    [XmlInclude(typeof(AsmImportHistoryItem))]
    public class AsmImportHistory
    {
        public AsmImportHistory()
        {
            Items = new List<AsmImportHistoryItem>();
        }

        public List<AsmImportHistoryItem> Items
        {
            get; set;
        }

        /// <summary>
        /// Nothing is written when the pair is already recorded, so repeated calls with the same
        /// target leave the stored row unchanged.
        /// </summary>
        public static void UpdateImportHistory(string targetServer, string targetDatabase, string sourceConnectionString)
        {
            AsmImportHistoryItem item = new AsmImportHistoryItem();
            item.TargetServer = targetServer;
            item.TargetDatabase = targetDatabase;

            AsmImportHistory items = AsmImportHistory.GetImportHistory(sourceConnectionString);

            bool found = false;

            foreach (AsmImportHistoryItem i in items.Items)
            {
                // Equals ignores case, so SRV with DB matches srv with db.
                if (i.Equals(item))
                {
                    found = true;

                    break;
                }
            }

            if (!found)
            {
                items.Items.Add(item);

                StringBuilder sb = new StringBuilder();

                // The full list is rebuilt and replaces the stored value rather than being
                // appended to it.
                sb.Append("<history>");

                foreach (AsmImportHistoryItem i in items.Items)
                {
                    sb.Append(AsmImportHistoryItem.ToXml(i));
                }

                sb.Append("</history>");

                AsmImportHistory.AddHistory(sb.ToString(), sourceConnectionString);
            }
        }

        public static AsmImportHistory GetImportHistory(string sourceConnectionString)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external references in the stored XML are not fetched while it
            // loads.
            doc.XmlResolver = null;
            AsmImportHistory history = new AsmImportHistory();

            string xml = GetXmlString(sourceConnectionString);

            // No row, or a NULL ConfigValue (returned as DBNull, whose ToString is empty), yields
            // an empty history.
            if (!String.IsNullOrEmpty(xml))
            {
                doc.LoadXml(xml);

                // Only id elements directly under the history root are read; anything else in the
                // stored XML is ignored.
                XmlNodeList nodelist = doc.SelectNodes("history/id");

                foreach (XmlNode node in nodelist)
                {
                    AsmImportHistoryItem item = AsmImportHistoryItem.FromXml(node.OuterXml);

                    history.Items.Add(item);
                }
            }

            return history;
        }

        private static void AddHistory(string xmlDataString, string sourceConnectionString)
        {
            // The SQL text is chosen on its own connection and then run on a second one; the XML
            // always travels as the @ConfigValue parameter.
            string sqlString = GetHistorySqlString(xmlDataString, sourceConnectionString);

            using (SqlConnection sqlConnection = new SqlConnection(sourceConnectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand(sqlString, sqlConnection))
                {
                    sqlCommand.Parameters.AddWithValue("@ConfigValue", xmlDataString);
                    sqlConnection.Open();
                    sqlCommand.ExecuteNonQuery();
                }

            }

        }

        private static string GetHistorySqlString(string xmlDataString, string sourceConnectionString)
        {
            string sqlString = null;
            string countString = null;
            bool exists = false;

            countString = "Select Count(*) From tblConfig Where ConfigName = 'importHistory'";

            using (SqlConnection connection = new SqlConnection(sourceConnectionString))
            {
                using (SqlCommand command = new SqlCommand(countString, connection))
                {
                    connection.Open();

                   object result =  command.ExecuteScalar();

                   // Any count above zero selects the update; zero selects the insert.
                   if (int.Parse(result.ToString()) > 0)
                   {
                       exists = true;
                   }
                }
            }

            if (exists)
            {
                sqlString = "Update tblConfig Set ConfigValue = @ConfigValue Where ConfigName = 'importHistory'";
            }
            else
            {
                // A new Guid is generated for each insert and embedded in the statement text,
                // while the config name is fixed.
                sqlString = String.Format("Insert tblConfig ( ConfigID, ConfigName, ConfigValue) Values ('{0}' , 'importHistory' , @ConfigValue)", Guid.NewGuid().ToString());
            }

            return sqlString;
        }

        private static string GetXmlString(string sourceConnectionString)
        {
            string query = "Select ConfigValue From tblConfig Where ConfigName = 'importHistory'";

            using (SqlConnection connection = new SqlConnection(sourceConnectionString))
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    connection.Open();

                    object result = command.ExecuteScalar();

                    // ExecuteScalar returns null when no row matches, and the first row's value
                    // when several do.
                    if (result != null)
                    {
                        return result.ToString();
                    }
                }
            }

            return null;
        }

        private static string ToXml(AsmImportHistory history)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<history>");

            foreach (AsmImportHistoryItem i in history.Items)
            {
                sb.Append( AsmImportHistoryItem.ToXml(i));
            }

            sb.Append("</history>");

            return sb.ToString();
        }

    }

    public class AsmImportHistoryItem : IEquatable<AsmImportHistoryItem>
    {
        public AsmImportHistoryItem()
        { }

        public string TargetServer
        {
            get;
            set;
        }

        public string TargetDatabase
        {
            get;
            set;
        }

        /// <summary>
        /// Both sides are joined as server-database and compared ignoring case, so a hyphen inside
        /// a name can make different pairs equal. For example, server a-b with database c matches
        /// server a with database b-c, since both give a-b-c. A null other throws when its
        /// properties are read.
        /// </summary>
        public bool Equals(AsmImportHistoryItem other)
        {
            string otherVal = String.Format("{0}-{1}", other.TargetServer, other.TargetDatabase);
            string thisVal = String.Format("{0}-{1}", this.TargetServer, this.TargetDatabase);

            if (String.Compare(otherVal, thisVal, true) == 0)
            {
                return true;
            }

            return false;
        }

        public static AsmImportHistoryItem FromXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            XmlNode node = doc.SelectSingleNode("id");

            // InnerText undoes the escaping done by ToXml, and "srv;db" splits into srv and db. A
            // value with no ';' has no second element, so reading Data[1] throws, while parts
            // after a second ';' are dropped.
            string[] Data = node.InnerText.Split(new char[] { ';' });

            AsmImportHistoryItem item = new AsmImportHistoryItem() { TargetServer = Data[0], TargetDatabase = Data[1] };

            return item;
        }

        /// <summary>
        /// The ';' separator itself is not escaped, so a name containing ';' does not split back
        /// into the same pair in FromXml.
        /// </summary>
        public static string ToXml(AsmImportHistoryItem historyItem)
        {
            // Names are XML-escaped so that characters such as '<' or '&' keep the XML well formed.
            return String.Format("<id>{0};{1}</id>", System.Security.SecurityElement.Escape(historyItem.TargetServer), System.Security.SecurityElement.Escape(historyItem.TargetDatabase));
        }
    }
}
