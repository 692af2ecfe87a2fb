/*
 * Carries out a database upgrade through SQL Server Management Objects and logs each step to both
 * the trace output and the supplied writer. PerformUpgrade connects to the server and database
 * named in the connection string and runs the given script files in queue order. It then runs the
 * event-definition import as a separate process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlClient;
using System.Configuration;
using System.Diagnostics;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

namespace SolneLio.AA.Server.Configuration.Installation
{
    public class AsmServerUpgradeProvider : IAsmServerUpgradeProvider
    {
        TextWriter _Log;

        public AsmServerUpgradeProvider(TextWriter log)
        {
            _Log = log;
        }

        public AsmVersionInfo GetVersionInfo()
        {
            WriteLogEntry("[Information] Getting version information.");
            try
            {
                return new AsmVersionInfo();
            }
            catch (Exception ex)
            {
                WriteLogEntry(ex.Message);
                // Any exception while reading version info, such as one from a malformed
                // connection string, yields the shared NotInstalled instance instead of
                // propagating.
                return AsmVersionInfo.NotInstalled;
            }
        }

        public void PerformUpgrade(string connectionString, Queue<string> dbScripts)
        {
            WriteLogEntry("[Information] Performing database upgrade.");
            SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder(connectionString);
            ServerConnection serverConnection = new ServerConnection(connection.DataSource);
            // With integrated security the ServerConnection keeps its default Windows login;
            // otherwise the SQL login from the connection string is used.
            if (!connection.IntegratedSecurity)
            {
                serverConnection.LoginSecure = false;
                serverConnection.Login = connection.UserID;
                serverConnection.Password = connection.Password;
            }
            Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(serverConnection);
            Database db = server.Databases[connection.InitialCatalog];
            StreamReader reader;
            string query;
            // Enumerating the queue reads the scripts front to back without removing them. Each
            // path is resolved against the application base folder, and the file's whole text is
            // sent in one ExecuteNonQuery call.
            foreach (string script in dbScripts)
            {
                WriteLogEntry(string.Format("[Information] Executing SQL script {0}.", script));
                reader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, script));
                query = reader.ReadToEnd();
                db.ExecuteNonQuery(query);
            }

            // Runs even when the script queue is empty.
            ImportEventDefinitions();
        }

        void ImportEventDefinitions()
        {
            WriteLogEntry("[Information] Importing event definitions.");
            ProcessStartInfo processInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Asm.exe"), "/IMPORT EventDefinitions.edx.");
            Process p = new Process();
            p.StartInfo = processInfo;
            p.Start();
            // Blocks until the import process exits.
            p.WaitForExit();
        }

        void WriteLogEntry(string entry)
        {
            Trace.WriteLine(entry);
            _Log.WriteLine(entry);
        }
    }
}
