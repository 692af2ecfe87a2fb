using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Imports the audit table (tblAlertLog) of a 4.x database into this database. Each row's
    /// domain controller is looked up by its fully qualified name in the target's tblComputer;
    /// rows of excluded or unknown domain controllers are left out, the latter with an error.
    /// The source columns read are ComputerName, EventDefinitionCode, ActionText, TimeGenerated,
    /// EventDump and TimeAudited.
    /// </summary>
    public class AsmDatabaseImport
    {
        private readonly SqlConnectionStringBuilder _Source;
        private readonly SqlConnectionStringBuilder _Target;
        private readonly Dictionary<string, AsmDatabaseImportComputerDomain> _DomainNameMappings;
        private readonly List<string> _Errors = new List<string>();
        private readonly StringBuilder _Log = new StringBuilder();

        public static event EventHandler<AsmImportAuditDataCancelEventArgs> BeforeImporting;
        public static event EventHandler<AsmImportAuditDataEventArgs> AfterImportingDataRow;
        public static event EventHandler<AsmImportAuditDataEventArgs> AfterImporting;

        public AsmDatabaseImport(SqlConnectionStringBuilder source, SqlConnectionStringBuilder target, Dictionary<string, AsmDatabaseImportComputerDomain> domainNameMappings)
        {
            _Source = source;
            _Target = target;
            _DomainNameMappings = domainNameMappings;
        }

        public List<string> Errors
        {
            get { return _Errors; }
        }

        /// <summary>
        /// What the import did, line by line, for the import log file.
        /// </summary>
        public string LogBuffer
        {
            get { return _Log.ToString(); }
        }

        public void Import()
        {
            using (SqlConnection source = new SqlConnection(_Source.ConnectionString))
            using (SqlConnection target = new SqlConnection(_Target.ConnectionString))
            {
                source.Open();
                target.Open();

                Dictionary<string, Guid> computerIds = GetComputerIds(target);

                int recordCount;
                using (SqlCommand countCommand = new SqlCommand("SELECT COUNT(*) FROM tblAlertLog", source))
                {
                    recordCount = (int)countCommand.ExecuteScalar();
                }

                AsmImportAuditDataCancelEventArgs ce = new AsmImportAuditDataCancelEventArgs(recordCount);
                if (BeforeImporting != null)
                    BeforeImporting(this, ce);
                if (ce.Cancel)
                    return;

                WriteLog(string.Format("Importing {0} rows from {1}.{2} into {3}.{4}.", recordCount, _Source.DataSource, _Source.InitialCatalog, _Target.DataSource, _Target.InitialCatalog));

                int imported = 0;
                using (SqlCommand readCommand = new SqlCommand("SELECT ComputerName, EventDefinitionCode, ActionText, TimeGenerated, EventDump, TimeAudited FROM tblAlertLog", source))
                using (SqlDataReader reader = readCommand.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string hostName = reader.GetString(0);
                        AsmDatabaseImportComputerDomain mapping;
                        Guid computerId;

                        if (_DomainNameMappings.TryGetValue(hostName, out mapping) && mapping.Excluded)
                        {
                            // Excluded domain controllers are skipped without an error.
                        }
                        else if (mapping == null || mapping.Fqdn == null || !computerIds.TryGetValue(mapping.Fqdn.ToUpper(), out computerId))
                        {
                            AddError(string.Format("The domain controller {0} was not found in the target database; its event was not imported.", hostName));
                        }
                        else
                        {
                            InsertRow(target, computerId, reader);
                            imported++;
                        }

                        if (AfterImportingDataRow != null)
                            AfterImportingDataRow(this, new AsmImportAuditDataEventArgs(recordCount, imported));
                    }
                }

                AsmImportHistory.UpdateImportHistory(_Target.DataSource, _Target.InitialCatalog, _Source.ConnectionString);
                WriteLog(string.Format("{0} rows imported, {1} errors.", imported, _Errors.Count));

                if (AfterImporting != null)
                    AfterImporting(this, new AsmImportAuditDataEventArgs(recordCount, imported));
            }
        }

        private static Dictionary<string, Guid> GetComputerIds(SqlConnection target)
        {
            Dictionary<string, Guid> computerIds = new Dictionary<string, Guid>();
            using (SqlCommand command = new SqlCommand("SELECT ComputerID, ComputerName FROM tblComputer", target))
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    computerIds[reader.GetString(1).ToUpper()] = reader.GetGuid(0);
            }
            return computerIds;
        }

        private static void InsertRow(SqlConnection target, Guid computerId, SqlDataReader row)
        {
            const string sql = "INSERT INTO tblAlertLog (AlertLogID, ComputerID, EventDefinitionCode, ActionText, TimeGenerated, EventDump, TimeAudited) " +
                               "VALUES (@AlertLogID, @ComputerID, @EventDefinitionCode, @ActionText, @TimeGenerated, @EventDump, @TimeAudited)";
            using (SqlCommand command = new SqlCommand(sql, target))
            {
                command.Parameters.AddWithValue("@AlertLogID", Guid.NewGuid());
                command.Parameters.AddWithValue("@ComputerID", computerId);
                command.Parameters.AddWithValue("@EventDefinitionCode", row[1]);
                command.Parameters.AddWithValue("@ActionText", row[2]);
                command.Parameters.AddWithValue("@TimeGenerated", row[3]);
                command.Parameters.AddWithValue("@EventDump", row[4]);
                command.Parameters.AddWithValue("@TimeAudited", row[5]);
                command.ExecuteNonQuery();
            }
        }

        private void AddError(string message)
        {
            _Errors.Add(message);
            WriteLog(message);
        }

        private void WriteLog(string line)
        {
            _Log.AppendLine(line);
        }
    }
}
