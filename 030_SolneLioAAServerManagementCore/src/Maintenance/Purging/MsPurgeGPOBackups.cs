/*
 * Deletes the oldest GPO history backup folders under the GPOHistory folder of the Active
 * Administrator share, keeping a set number per policy folder. The tree is walked as root, then
 * each first-level folder, then each second-level folder. Each second-level folder's subfolders
 * whose names parse as timestamps are ordered oldest first, and all but the newest N are removed.
 * Afterwards the count of removed folders is stored as a purge history item, written as an audit
 * entry and reported to the event log. InitSchedulePurge registers ExecuteSchedulePurge with the
 * scheduler, which rereads the settings and runs the purge only when it is enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Auditing;
using SolneLio.AA.Server.Configuration;
using System.Diagnostics;

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    public class MsPurgeGPOBackups
    {
        //Fields:
        #region [  Fields  ]
        
        private const string GPO_HISTORY_DIR = "GPOHistory";
        private const string ADM_DIR_NAME = "ADM";
        /// <summary>
        /// Static state shared by all calls: PurgeGPOBackups sets the keep count and resets the
        /// counter at its start, and ProcessPolicyDir reads the one and increments the other.
        /// </summary>
        private static int _BackupsToKeep;
        private static int _BackupsPurged = 0;
        
        #endregion

        //Methods:
        #region [  Methods  ]

        public static void PurgeGPOBackups(int backupsToKeep, AsmPurgeMethod method)
        {
            _BackupsToKeep = backupsToKeep;

            // Failures while listing the root, first-level or second-level folders propagate: they
            // are traced and rethrown, and the history item, audit entry and event log entry are
            // skipped.
            try
            {
                _BackupsPurged = 0;

                MsInstrumentation.WriteLogEntry("[Begin] Removing GPO history");

                string rootPath = GetRootPath();

                string[] domains = Directory.GetDirectories(rootPath);

                foreach (string dir in domains)
                {
                    MsInstrumentation.WriteLogEntry("[Begin] removing {0}.", dir);
                    ProcessDomainDir(dir);
                    MsInstrumentation.WriteLogEntry("[End] removing {0}.", dir);
                }

                // The count covers only folders whose deletion succeeded.
                CreatePurgeHistoryItem(method, _BackupsPurged);

                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service",
                    string.Format("Successfully purged {0} GPO history backups.", _BackupsPurged),
                    EventLogEntryType.Information,
                    1003);

                MsInstrumentation.WriteLogEntry("[End] Removing GPO history");
            }
            catch (Exception ex)
            {
                MsInstrumentation.TraceException(ex);
                throw;
            }
        }

        private static void ProcessDomainDir(string dir)
        {
            string[] subdir = Directory.GetDirectories(dir);

            foreach (string sd in subdir)
            {
                MsInstrumentation.WriteLogEntry("[Begin] removing {0}.", dir);
                ProcessPolicyDir(sd);
                MsInstrumentation.WriteLogEntry("[End] removing {0}.", dir);
            }
        }

        private static void ProcessPolicyDir(string dir)
        {
            SortedDictionary<DateTime, string> versions = new SortedDictionary<DateTime, string>();

            string[] subdir = Directory.GetDirectories(dir);

            foreach (string sd in subdir)
            {
                try
                {
                    MsInstrumentation.WriteLogEntry("[Begin] {0}.", sd);
                    // Folder names become parseable text: underscores turn into hyphens and dots
                    // into colons, and only the part after the last backslash is kept. So a name
                    // in the form yyyy_MM_dd HH.mm.ss becomes yyyy-MM-dd HH:mm:ss.
                    string d = sd.Replace("_", "-");
                    int lastIndex = d.LastIndexOf(@"\");
                    d = d.Substring(lastIndex + 1);
                    d = d.Replace(".", ":");

                    // A folder named ADM, in any letter case, is never treated as a backup.
                    if (String.Compare(MsPurgeGPOBackups.ADM_DIR_NAME, d, true) == 0)
                    {
                        continue;
                    }

                    DateTime current;

                    // Names that do not parse, which can depend on the current culture, are left
                    // out of the list and so are never counted or deleted.
                    if (DateTime.TryParse(d, out current))
                    {
                        // Two folders that parse to the same time make Add throw; the catch below
                        // only traces it, so the second folder is neither counted nor deleted.
                        versions.Add(current, sd);
                    }

                    MsInstrumentation.WriteLogEntry("[End] {0}.", sd);
                }
                catch (Exception ex)
                {
                    MsInstrumentation.TraceException(ex);
                }
            }

            // The dictionary is already ordered by key; this keeps the oldest-first order that
            // Take relies on.
            var sorted = versions.OrderBy(o => o.Key);

            // For example, 7 dated backups with a keep count of 5 gives 2, so the two oldest go. A
            // keep count of 0 removes every dated backup, and a keep count of 7 or more removes
            // none.
            int toPurge = sorted.Count() - _BackupsToKeep;

            if (toPurge > 0)
            {
                var todelete = sorted.Take(toPurge);

                foreach (var gpobackup in todelete)
                {
                    try
                    {
                        MsInstrumentation.WriteLogEntry("[Begin] deleting {0}.", gpobackup.Value);
                        // Deletion is recursive; a failure on one folder is traced, and the loop
                        // moves on to the next.
                        Directory.Delete(gpobackup.Value, true);
                        _BackupsPurged++;
                        MsInstrumentation.WriteLogEntry("[End] deleting {0}.", gpobackup.Value);
                    }
                    catch (Exception ex)
                    {
                        MsInstrumentation.TraceException(ex);
                    }
                }
            }
        }

        private static string GetRootPath()
        {
            string path = AsmUtility.GetActiveAdministratorSharePath();

            // The share path and folder name are joined with a backslash.
            return string.Format(@"{0}\{1}", path, GPO_HISTORY_DIR);
        }

        private static void CreatePurgeHistoryItem(AsmPurgeMethod method, int recordCnt)
        {
            // The account recorded is the running process's domain and user; the history item is
            // added before the audit entry is written.
            MsPurgeHistory.AddHistoryItem(new MsPurgeHistory()
            {
                Account = String.Format(@"{0}\{1}", Environment.UserDomainName, Environment.UserName),
                PurgeType = AsmPurgeType.GPOHistory,
                Date = DateTime.Now,
                Count = recordCnt,
                Method = method.ToString(),
                PurgeHistoryID = Guid.NewGuid()
            });

            WriteAuditEntry(method, recordCnt);
        }

        private static void WriteAuditEntry(AsmPurgeMethod method, int recordCnt)
        {
            string message = string.Format("A purge of the Active Administrator GPO History backups was performed on {0} by {1} on machine {2}.",
                   DateTime.Now, Environment.UserName, Environment.MachineName);

            string details = string.Format("Backups Purged:{0} Method:{1}", recordCnt, method);

            AuditEntry auditEntry = new AuditEntry("AAGPOHISPURGED", message, details, AsmDataConnectionString.ConnectionString);

            auditEntry.WriteEntry();
        }

        #endregion

        #region [ Schedule Purge Methods ]
    
        public static void InitSchedulePurge()
        {
            MsPurgeSettings settings = MsPurgeSettings.GetSettings(AsmPurgeType.GPOHistory);

            // The job uses a fixed identifier and takes its schedule from the settings as read at
            // registration.
            MsScheduleJob job = new MsScheduleJob(new Guid("C90CF5A4-C2D0-4357-B40E-977F7B7EEFF6"), settings.Scheduled, new MsScheduledJobHandler(ExecuteSchedulePurge), "GPO History Purging.");

            MsScheduler.Current.AddJob(job);
        }

        public static void ExecuteSchedulePurge()
        {
            try
            {
                // Settings are read again at each run, so a change to Enabled or to the keep count
                // applies on the next run without registering again.
                MsPurgeSettings settings = MsPurgeSettings.GetSettings(AsmPurgeType.GPOHistory);

                if (settings.Enabled)
                {
                    PurgeGPOBackups(settings.NumberOfGPOBackupsToKeep, AsmPurgeMethod.Automated);
                }
            }
            catch (Exception ex)
            {
                // Errors here, including those rethrown by PurgeGPOBackups, are traced and logged
                // as event 1004 instead of reaching the scheduler.
                MsInstrumentation.TraceException(ex);

                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service",
                    String.Format("Purging of the Active Administrator GPO history backups failed with message. {0}", ex.Message),
                    EventLogEntryType.Error,
                    1004);
            }
        }

        #endregion
    }
}
