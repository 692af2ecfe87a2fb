namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using SolneLio.AA.Auditing;
    using SolneLio.AA.Server.Configuration;
    using SolneLio.AA.Server.Management.Core.Instrumentation;

    /// <summary>
    /// Deletes old .dat and .zip backups under each domain folder of the share's ADBackups
    /// directory, keeping the newest two per domain when all are expired, then records history,
    /// audit and an event entry.
    /// </summary>
    public class MsPurgeADBackups
    {
        private const string AD_BACKUP_DIR = "ADBackups";
        private const string ZIP_EXT = ".zip";
        private const string DAT_EXT = ".dat";

        private static int _BackupsPurged = 0;
        private static DateTime _OlderThan;
        
        /// <summary>
        /// Starts the process of removing expired AD backups.
        /// </summary>
        /// <param name="olderThan"></param>
        /// <param name="method"></param>
        public static void PurgeADBackups(DateTime olderThan, AsmPurgeMethod method)
        {

            try
            {
                MsInstrumentation.WriteLogEntry("Purging AD Backups older than: {0}", olderThan);
                MsInstrumentation.WriteLogEntry("Purge method: {0}", method);

                // These statics carry state between this method and ProcessDomainDir, so the count
                // must be reset before each run. Two purges running at once would share them.
                _BackupsPurged = 0;
                _OlderThan = olderThan;

                MsInstrumentation.WriteLogEntry("[Begin] Removing AD Backups");

                string rootDir = GetRootPath();

                // Get a list of all the Domains
                string[] domainDirs = Directory.GetDirectories(rootDir);

                // Process each domain dir
                foreach (var domainDir in domainDirs)
                {
                    MsInstrumentation.WriteLogEntry("[Begin] removing {0}.", domainDir);
                    ProcessDomainDir(domainDir);
                    MsInstrumentation.WriteLogEntry("[End] removing {0}.", domainDir);
                }

                // log the purge history and write the audit entry
                CreatePurgeHistoryItem(method, _BackupsPurged);
                
                // The event entry is written only after the history and audit entries succeed. Any
                // earlier exception skips it and is rethrown after tracing.
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service",
                    string.Format("Successfully purged {0} Active Directory backups.", _BackupsPurged),
                    EventLogEntryType.Information,
                    1003);

                MsInstrumentation.WriteLogEntry("[End] Removing AD Backup");
            }
            catch (Exception e)
            {
                MsInstrumentation.TraceException(e);
                // Rethrowing keeps manual callers aware of the failure. The scheduled path catches
                // it in ExecuteSchedulePurge and reports event 1004 instead.
                throw;
            }
        }

        /// <summary>
        /// Process each domain dir
        /// </summary>
        /// <param name="dir"></param>
        private static void ProcessDomainDir(string dir)
        {
            MsInstrumentation.WriteLogEntry(string.Format("[Begin] Purging of {0}.", dir));

            DirectoryInfo dirInfo = new DirectoryInfo(dir);

            // get a list of all the backup files in this dir
            FileInfo[] filesInDomainDir = dirInfo.GetFiles().Where(f => string.Compare(DAT_EXT, f.Extension, true) == 0 ||
                string.Compare(ZIP_EXT, f.Extension, true) == 0).ToArray();

            // get all of the days older than the purge date
            List<FileInfo> fileListSorted = filesInDomainDir.Where(f => f.LastWriteTime.Date < _OlderThan.Date).OrderBy(a => a.LastWriteTime.Date).ToList();

            // remove the two most recent
            if (fileListSorted.Count == filesInDomainDir.Count() && filesInDomainDir.Count() > 0)
            {
                // When every file in the domain folder is past the cutoff, the two newest are held
                // back so a domain never loses all its backups. If only some files are past the
                // cutoff, newer ones already remain and nothing extra is kept.
                int keepCount = Math.Min(2, fileListSorted.Count);
                // The list is sorted oldest first by date, so removing the tail keeps the newest.
                // With one file, keepCount is 1 and nothing is deleted.
                fileListSorted.RemoveRange(fileListSorted.Count - keepCount, keepCount);
            }

            // Remove the files
            foreach (FileInfo file in fileListSorted)
            {
                MsInstrumentation.WriteLogEntry("[Begin] Delete {0}.", file.FullName);
                
                // Only delete the DAT files and ZIP files.
                if (string.Compare(DAT_EXT, file.Extension, true) == 0 ||
                    string.Compare(ZIP_EXT, file.Extension, true) == 0)
                {
                    File.Delete(file.FullName);

                    // Only .dat files are counted, so a .zip deleted alongside does not raise the
                    // reported number of backups purged.
                    if(string.Compare(file.Extension, DAT_EXT, true) == 0)
                    {
                        _BackupsPurged++;
                    }
                }
                MsInstrumentation.WriteLogEntry("[End] Delete {0}.", file.FullName);

            }

            MsInstrumentation.WriteLogEntry("[End] Purging of {0}.", dir);

        }

        /// <summary>
        /// Gets the root path for the AD Backups
        /// </summary>
        /// <returns></returns>
        private static string GetRootPath()
        {
            // get the ActiveAdministrator share path
            string asmSharePath = Utilities.AsmUtility.GetActiveAdministratorSharePath();

            // Get the AD backup dir.
            return string.Format(@"{0}\{1}", asmSharePath, AD_BACKUP_DIR);
        }

        /// <summary>
        /// Creates the purge history record
        /// </summary>
        /// <param name="method"></param>
        /// <param name="recordCnt"></param>
        private static void CreatePurgeHistoryItem(AsmPurgeMethod method, int recordCnt)
        {
            // create and log the purge history entry
            MsPurgeHistory historyToUpdate = new MsPurgeHistory
            {
                Account = string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName),
                PurgeType = AsmPurgeType.ADBackups,
                Date = DateTime.Now,
                Count = recordCnt,
                Method = method.ToString(),
                PurgeHistoryID = Guid.NewGuid()
            };
            MsPurgeHistory.AddHistoryItem(historyToUpdate);

            // write the audit event
            WriteAuditEntry(method, recordCnt);
            
        }

        /// <summary>
        /// Writes the audit entry
        /// </summary>
        /// <param name="method"></param>
        /// <param name="recordCnt"></param>
        private static void WriteAuditEntry(AsmPurgeMethod method, int recordCnt)
        {
             // create and log the audit entry
            string eventMsg = string.Format("A purge of the Active Administrator Active Directory backups was performed on {0} by {1} on machine {2}.",
                DateTime.Now, Environment.UserName, Environment.MachineName);

            string eventData = string.Format("Backups Purged:{0} Method:{1}", recordCnt, method);

            // The audit uses the data connection string, so an unreachable database makes the
            // whole purge report failure even though files were already deleted.
            AuditEntry auditEntry = new AuditEntry("AAADBAKUPPURGED", eventMsg,
                eventData, AsmDataConnectionString.ConnectionString);

            auditEntry.WriteEntry();
        }

        /// <summary>
        /// Initializes the scheduled job 
        /// </summary>
        public static void InitSchedulePurge()
        {
            // get the settings
            MsPurgeSettings settings = MsPurgeSettings.GetSettings(AsmPurgeType.ADBackups);

            // schedule the job
            MsScheduleJob job = new MsScheduleJob(new Guid("786E784A-47D9-4e3d-8F69-36B8443E9EB5"), 
                settings.Scheduled, ExecuteSchedulePurge, "AD Backup Purging.");

            // This requires MsScheduler.Initialize to have run first, since Current is null until
            // then.
            MsScheduler.Current.AddJob(job);
        }

        /// <summary>
        /// Executes the scheduled purge
        /// </summary>
        public static void ExecuteSchedulePurge()
        {
            // The exception is caught and not rethrown, so a failed scheduled run is only logged
            // and cannot escape into the scheduler's caller.
            try
            {
                // get the settings
                MsPurgeSettings settings = MsPurgeSettings.GetSettings(AsmPurgeType.ADBackups);

                // check to see if it's enabled.
                if (settings.Enabled == true)
                {
                    // The cutoff is compared by calendar date only. With NumberOfDaysToPurge 30 on
                    // the 31st, files last written before the 1st are eligible.
                    DateTime datetime = DateTime.Now.Subtract(new TimeSpan(settings.NumberOfDaysToPurge, 0, 0, 0));
                    PurgeADBackups(datetime, AsmPurgeMethod.Automated);
                }
            }
            catch (Exception e)
            {
                // log it.
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service",
                    string.Format("Purging of the Active Directory backups failed with message. {0}", e.Message),
                    EventLogEntryType.Error,
                    1004);

                // trace it
                MsInstrumentation.TraceException(e);
            }
        }

    }

}
