/*
 * Finds the database connection settings stored next to the application and reads version numbers.
 * GetConnectionString tries Asm.xml first and ActiveAdministrator.xml second, decrypting each
 * stored value and building a SQL Server connection string. An empty result means neither file
 * holds settings, which the trace treats as a new configuration rather than an upgrade.
 * SetConfiguredVersionInfo copies version attributes from ActiveAdministrator.xml, and
 * GetDatabaseVersion asks the database itself through a scalar function.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;

namespace SolneLio.AA.Server.Configuration
{
    public class AsmVersionInfoProvider : IAsmVersionInfoProvider
    {

        /// <summary>
        /// Fills the passed object in place. When the file is absent nothing is written, and a
        /// missing or non-numeric attribute becomes 0 through ParseInt.
        /// </summary>
        public void SetConfiguredVersionInfo(AsmVersionInfo info)
        {
            Trace.WriteLine("Getting configured version information.");
            string asmFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml");

            if (File.Exists(asmFilePath))
            {
                XElement xmlRoot = XElement.Load(asmFilePath);
                info.ConfiguredMajor = xmlRoot.Attribute("Major").ParseInt();
                info.ConfiguredMinor = xmlRoot.Attribute("Minor").ParseInt();
                info.ConfiguredMajorRev = xmlRoot.Attribute("MajorRevision").ParseInt();
                info.ConfiguredBuild = xmlRoot.Attribute("Build").ParseInt();
                

            }


        }

        public decimal GetDatabaseVersion(string connectionString)
        {

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand command = new SqlCommand("SELECT dbo.GetDBVersion()", connection))
                {
                    connection.Open();
                    // A DBNull result turns into an empty string here and falls through to 0.0M.
                    // Text such as "5.1" parses to 5.1M under the current culture.
                    string result = command.ExecuteScalar().ToString();
                    if (!string.IsNullOrEmpty(result))
                    {
                        return decimal.Parse(result);
                    }
                }
                    
            }
            return 0.0M;

        }

        public string GetConnectionString()
        {
            string connectionString = null;
            connectionString = GetConnectionStringFromAsmXml();
            // Asm.xml wins whenever it yields any text. ActiveAdministrator.xml is read only when
            // Asm.xml is missing or has no DatabaseServer element.
            if (string.IsNullOrEmpty(connectionString))
            {
                Trace.WriteLine("Connection string not found in the ASM.xml file.");

                connectionString = GetConnectionStringFromActiveAdministratorXml();
                if (string.IsNullOrEmpty(connectionString))
                {
                    Trace.WriteLine("Connection string not found. Perform new configuration.");

                    // server not found, needs to configure,
                    return string.Empty; // server not configured
                }
            }

            Trace.WriteLine("Connection string found an upgrade will be performed.");
            return connectionString;

        }



        /// <summary>
        /// In this file the settings sit in a DatabaseConfiguration child, and the user element is
        /// named DatabaseUsername, unlike DatabaseUserName in Asm.xml. XML names are
        /// case-sensitive, so the two spellings can't be swapped.
        /// </summary>
        private static string GetConnectionStringFromActiveAdministratorXml()
        {
            Trace.WriteLine("Checking for connection string in the ActiveAdministrator.xml file.");
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml")))
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();

                var xmlRoot = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml"));

                if (xmlRoot.Element("DatabaseConfiguration") != null)
                {
                    XElement databaseSettings = xmlRoot.Element("DatabaseConfiguration");

                    // Once DatabaseConfiguration exists, ServerName, DatabaseName and
                    // IntegratedSecurity are assumed present; a missing one throws rather than
                    // returning empty.
                    string serverName = EncryptionUtility.Decrypt(databaseSettings.Element("ServerName").Value);
                    builder.DataSource = serverName;

                    string databaseName = EncryptionUtility.Decrypt(databaseSettings.Element("DatabaseName").Value);
                    builder.InitialCatalog = databaseName;

                    // The explicit bool conversion accepts XML boolean text such as "true" or "1"
                    // and throws on anything else.
                    bool isIntegratedSecurity = (bool)databaseSettings.Element("IntegratedSecurity");
                    builder.IntegratedSecurity = isIntegratedSecurity;

                    // User name and password are read only for SQL authentication; with integrated
                    // security the builder leaves them unset.
                    if (!isIntegratedSecurity)
                    {
                        string userName = EncryptionUtility.Decrypt(databaseSettings.Element("DatabaseUsername").Value);
                        builder.UserID = userName;

                        string password = EncryptionUtility.Decrypt(databaseSettings.Element("DatabasePassword").Value);
                        builder.Password = password;
                    }


                    // Yields text such as "Data Source=S;Initial Catalog=D;Integrated
                    // Security=True".
                    return builder.ToString();

                }



            }
            return string.Empty;

        }

        private static string GetConnectionStringFromAsmXml()
        {
            Trace.WriteLine("Checking for the connection string in the Asm.xml file.");
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();

            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Asm.xml")))
            {
                var xmlRoot = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Asm.xml"));

                // In Asm.xml, DatabaseServer sits directly under the root and gates the rest. The
                // remaining elements are then read without checks, so a missing one throws.
                if (xmlRoot.Element("DatabaseServer") != null)
                {
                    string serverName = EncryptionUtility.Decrypt(xmlRoot.Element("DatabaseServer").Value);
                    builder.DataSource = serverName;

                    string databaseName = EncryptionUtility.Decrypt(xmlRoot.Element("DatabaseName").Value);
                    builder.InitialCatalog = databaseName;

                    bool isIntegratedSecurity = (bool)xmlRoot.Element("IntegratedSecurity");
                    builder.IntegratedSecurity = isIntegratedSecurity;

                    if (!isIntegratedSecurity)
                    {
                        string userName = EncryptionUtility.Decrypt(xmlRoot.Element("DatabaseUserName").Value);
                        builder.UserID = userName;

                        string password = EncryptionUtility.Decrypt(xmlRoot.Element("DatabasePassword").Value);
                        builder.Password = password;
                    }


                    return builder.ToString();

                }

            }
            return string.Empty;

        }
    }
}
