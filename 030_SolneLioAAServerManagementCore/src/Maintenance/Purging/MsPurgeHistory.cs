/*
 * Records purge history entries and the clearing of that history. GetHistory reads the entries of
 * one purge type and splits each entry's comma-joined event definition codes into a list.
 * AddHistoryItem writes one entry, joining the codes back. ClearHistory deletes a type's entries,
 * then stores who cleared it and when in server configuration and writes an audit entry. Static
 * Before events let a subscriber take over reading or clearing by setting Handled, and the After
 * events fire on either path. GetClearedInfo reads back the stored name and parses the stored
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Auditing;
using SolneLio.AA.DB.Data;
using SolneLio.AA.Server.DataContext;

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    /// <summary>
    /// One purge history entry. Its scalar properties map one-to-one onto the PurgeHistory row,
    /// while EventDefinitions is a list here but a single comma-separated string in the row.
    /// </summary>
    [Serializable]
    public class MsPurgeHistory
    {
        public MsPurgeHistory()
        {
            // Starting with an empty list lets AddHistoryItem join the codes into an empty string
            // when none were added.
            EventDefinitions = new List<string>();
        }

        #region properties

        public Guid PurgeHistoryID
        {
            get; set;
        }

        public AsmPurgeType PurgeType
        {
            get; 
            set;
        }

        public DateTime Date
        {
            get; 
            set;
        }

        public string Method
        {
            get;
            set;
        }

        public string Account
        {
            get; 
            set;
        }

        public long Count
        {
            get; 
            set;
        }

        public bool Shrink
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as the row's integer ExcludeMode and cast back to AsmPurgeLogIncludeMode on read.
        /// </summary>
        public AsmPurgeLogIncludeMode ExlucdeMode
        {
            get;
            set;
        }

        public List<string> EventDefinitions
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// If a BeforeGettingPurgeHistory subscriber sets Handled, eArgs.History is returned as the
        /// result and the database is not queried. The After event then receives that same list.
        /// </summary>
        public static List<MsPurgeHistory> GetHistory (AsmPurgeType purgeType)
        {
            MsPurgeLogHistoryEventArgs eArgs = new MsPurgeLogHistoryEventArgs();
            OnBeforeGettingPurgeHistory (eArgs);
            if (eArgs.Handled)
            {
                OnAfterGettingPurgeHistory(new MsPurgeLogHistoryEventArgs(eArgs.History));
                return eArgs.History;
            }
            List<MsPurgeHistory> asmHistoryRows = new List<MsPurgeHistory> ();
            using (AsmPurgeHistoryDataContext db = new AsmPurgeHistoryDataContext(AsmDataConnectionString.ConnectionString))
            {
                // The purge type is passed as its integer value to select that type's rows.
                var rows = db.GetPurgeHistory(((int)purgeType));
                MsPurgeHistory asmHistoryRow;
                foreach (PurgeHistory historyRow in rows)
                {
                    asmHistoryRow = new MsPurgeHistory() { Account = historyRow.Account, Count = historyRow.Count, Date = historyRow.Date, Method = historyRow.Method, PurgeHistoryID = historyRow.PurgeHistoryID, ExlucdeMode = (AsmPurgeLogIncludeMode)historyRow.ExcludeMode, Shrink = historyRow.Shrink, PurgeType = purgeType };
                    asmHistoryRow.EventDefinitions = new List<string> ();
                    // Example: a stored value "A,B" becomes the list A, B, while null or empty
                    // gives an empty list. Split keeps empty pieces, so "A,,B" yields three items,
                    // one of them empty.
                    if (!String.IsNullOrEmpty(historyRow.EventDefinitions))
                    {
                        string[] combinedEventDefinitionItems = historyRow.EventDefinitions.Split(new char[] { ',' });
                        asmHistoryRow.EventDefinitions.AddRange(combinedEventDefinitionItems);
                    }
                    asmHistoryRows.Add(asmHistoryRow);
                }
            }
            OnAfterGettingPurgeHistory(new MsPurgeLogHistoryEventArgs(asmHistoryRows));
            return asmHistoryRows;
        }

        /// <summary>
        /// The clearing user is captured as UserDomainName\UserName before any work. When a
        /// subscriber handles BeforeClearingHistory the delete is skipped, but the configuration
        /// stamp and audit entry are still written, so both paths record the clearing.
        /// </summary>
        public static void ClearHistory(AsmPurgeType purgeType)
        {
            string userName = String.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
            MsPurgeLogHistoryEventArgs eArgs = new MsPurgeLogHistoryEventArgs();
            OnBeforeClearingHistory(eArgs);
            if (eArgs.Handled)
            {
                WriteLastUpdated(purgeType, userName);
                WriteAuditEntry(purgeType);
                // The After event gets fresh, empty arguments, not the ones the Before handler
                // saw.
                OnAfterClearingHistory(new MsPurgeLogHistoryEventArgs());
                return;
            }
            using (AsmPurgeHistoryDataContext db = new AsmPurgeHistoryDataContext(AsmDataConnectionString.ConnectionString))
            {
                db.ClearPurgeHistory(((int)purgeType));
            }
            WriteLastUpdated(purgeType, userName);
            WriteAuditEntry(purgeType);
            OnAfterClearingHistory(new MsPurgeLogHistoryEventArgs());
        }

        /// <summary>
        /// Each purge type has its own pair of configuration fields, and Save runs once per
        /// matching case. The time is stored as DateTime.Now.ToString() in the current culture,
        /// which GetClearedInfo parses back with TryParse. Any other purge type changes and saves
        /// nothing.
        /// </summary>
        private static void WriteLastUpdated(AsmPurgeType purgeType, string userName)
        {
            switch (purgeType)
            {
                case AsmPurgeType.AlertLog:
                    AsmServerConfiguration.Current.HistoryLogClearedBy = userName;
                    AsmServerConfiguration.Current.HistoryLogClearedOn = DateTime.Now.ToString();
                    AsmServerConfiguration.Save();
                    break;
                case AsmPurgeType.GPOHistory:
                    AsmServerConfiguration.Current.GPOHistoryClearedBy = userName;
                    AsmServerConfiguration.Current.GPOHistoryClearedOn = DateTime.Now.ToString();
                    AsmServerConfiguration.Save();
                    break;
                case AsmPurgeType.ADBackups:
                    AsmServerConfiguration.Current.ADBackupPurgeHistoryLogBy = userName;
                    AsmServerConfiguration.Current.ADBackupPurgeHistoryClearedOn = DateTime.Now.ToString();
                    AsmServerConfiguration.Save();
                    break;
            }
        }

        /// <summary>
        /// Picks the audit writer for the type; a type not listed writes no audit entry.
        /// </summary>
        private static void WriteAuditEntry(AsmPurgeType purgeType)
        {
            switch (purgeType)
            {
                case AsmPurgeType.AlertLog:
                    WriteAlertLogAuditEntry();
                    break;
                case AsmPurgeType.ADBackups:
                    WriteADBackupAuditEntry();
                    break;
                case AsmPurgeType.GPOHistory:
                    WriteGPOAuditEntry();
                    break;
            }
        }

        /// <summary>
        /// Each audit writer builds one message naming the user, the machine and the local time. It
        /// passes that message as both text arguments of AuditEntry with its own event code and
        /// writes it using the configured connection string.
        /// </summary>
        private static void WriteGPOAuditEntry()
        {
            string userName = String.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
            var message = string.Format("GPO backup purge history cleared by {0} on machine {1} at {2}.",
                                        userName,
                                        Environment.MachineName,
                                        DateTime.Now);
            AuditEntry auditEntry = new AuditEntry("AAGPOPUGHISCLR", message, message, AsmDataConnectionString.ConnectionString);
            auditEntry.WriteEntry();
        }

        /// <summary>
        /// Same pattern as the GPO writer, differing only in the message text and event code.
        /// </summary>
        private static void WriteADBackupAuditEntry()
        {
            string userName = String.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
            var message = string.Format("Active Directory backup purge history cleared by {0} on machine {1} at {2}.",
                                        userName,
                                        Environment.MachineName,
                                        DateTime.Now);
            AuditEntry auditEntry = new AuditEntry("AAADBCKUPHISTCL", message, message, AsmDataConnectionString.ConnectionString);
            auditEntry.WriteEntry();
        }

        private static void WriteAlertLogAuditEntry()
        {
            string userName = String.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
            var message = string.Format("Event purge history cleared by {0} on machine {1} at {2}.",
                                        userName,
                                        Environment.MachineName,
                                        DateTime.Now);

            AuditEntry auditEntry = new AuditEntry("AAEVTPUGHISTCLR", message, message, AsmDataConnectionString.ConnectionString);
            auditEntry.WriteEntry();
        }

        /// <summary>
        /// ClearedBy is copied as stored, possibly null. ClearedDate stays null when the stored
        /// time is missing or TryParse rejects it under the current culture. A purge type other
        /// than the three returns an object with nothing set here.
        /// </summary>
        public static MsClearedPurgeHistoryInfo GetClearedInfo(AsmPurgeType purgeType)
        {
            MsClearedPurgeHistoryInfo clearedInfo = new MsClearedPurgeHistoryInfo();
            if (purgeType == AsmPurgeType.AlertLog)
            {
                clearedInfo.ClearedBy = AsmServerConfiguration.Current.HistoryLogClearedBy;
                clearedInfo.ClearedDate = null;
                DateTime dt;
                if (!String.IsNullOrEmpty(AsmServerConfiguration.Current.HistoryLogClearedOn)
                    && DateTime.TryParse(AsmServerConfiguration.Current.HistoryLogClearedOn, out dt))
                {
                    clearedInfo.ClearedDate = dt;
                }
            }
            else if (purgeType == AsmPurgeType.GPOHistory)
            {
                clearedInfo.ClearedBy = AsmServerConfiguration.Current.GPOHistoryClearedBy;
                clearedInfo.ClearedDate = null;
                DateTime dt;
                if (!String.IsNullOrEmpty(AsmServerConfiguration.Current.GPOHistoryClearedOn)
                    && DateTime.TryParse(AsmServerConfiguration.Current.GPOHistoryClearedOn, out dt))
                {
                    clearedInfo.ClearedDate = dt;
                }
            }
            else if (purgeType == AsmPurgeType.ADBackups)
            {
                clearedInfo.ClearedBy = AsmServerConfiguration.Current.ADBackupPurgeHistoryLogBy;
                clearedInfo.ClearedDate = null;
                DateTime dt;
                if (!string.IsNullOrEmpty (AsmServerConfiguration.Current.ADBackupPurgeHistoryClearedOn)
                    && DateTime.TryParse (AsmServerConfiguration.Current.ADBackupPurgeHistoryClearedOn, out dt))
                {
                    clearedInfo.ClearedDate = dt;
                }
            }
            return clearedInfo;
        }

        /// <summary>
        /// Inserts one row and submits it at once through the data context; PurgeHistoryID comes
        /// from the caller, not from here. Example: EventDefinitions A, B is stored as "A,B", which
        /// GetHistory splits back, while a code containing a comma comes back as two items.
        /// </summary>
        public static void AddHistoryItem(MsPurgeHistory asmHistory)
        {
            using (AsmPurgeHistoryDataContext db = new AsmPurgeHistoryDataContext(AsmDataConnectionString.ConnectionString))
            {
                PurgeHistory historyRow = new PurgeHistory();
                historyRow.Account = asmHistory.Account;
                historyRow.Count = ((int)asmHistory.Count);
                historyRow.Date = asmHistory.Date;
                historyRow.Method = asmHistory.Method;
                historyRow.PurgeHistoryID = asmHistory.PurgeHistoryID;
                historyRow.ExcludeMode = (int)asmHistory.ExlucdeMode;
                historyRow.PurgeType = (int)asmHistory.PurgeType;
                historyRow.Shrink = asmHistory.Shrink;
                historyRow.EventDefinitions = String.Join(",", asmHistory.EventDefinitions.ToArray());
                db.PurgeHistories.InsertOnSubmit(historyRow);
                db.SubmitChanges();
            }
        }

        #region custom events
        ///<summary>
        /// Event raised before the purge history is retrieved
        ///</summary>
        ///<remarks>If the event is handled by the client, the history it supplies is returned.</remarks>
        public static event EventHandler<MsPurgeLogHistoryEventArgs> BeforeGettingPurgeHistory;

        /// <summary>
        /// Raises <see cref="BeforeGettingPurgeHistory"/>
        /// </summary>
        private static void OnBeforeGettingPurgeHistory(MsPurgeLogHistoryEventArgs e)
        {
            if (BeforeGettingPurgeHistory != null)
            {
                // Handlers receive a null sender because the event is static.
                BeforeGettingPurgeHistory(null, e);
            }
        }

        /// <summary>
        /// Event raised after the purge history is retrieved
        /// </summary>
        public static event EventHandler<MsPurgeLogHistoryEventArgs> AfterGettingPurgeHistory;

        /// <summary>
        /// Raises <see cref="AfterGettingPurgeHistory"/>
        /// </summary>
        private static void OnAfterGettingPurgeHistory(MsPurgeLogHistoryEventArgs e)
        {
            if (AfterGettingPurgeHistory != null)
            {
                AfterGettingPurgeHistory(null, e);
            }
        }
        /// <summary>
        /// Event raised before the history is cleared
        /// </summary>
        public static event EventHandler<MsPurgeLogHistoryEventArgs> BeforeClearingHistory;

        /// <summary>
        /// Raises <see cref="BeforeClearingHistory"/>
        /// </summary>
        private static void OnBeforeClearingHistory(MsPurgeLogHistoryEventArgs e)
        {
            // Handlers may set Handled on e, and ClearHistory reads it after this returns to
            // decide whether to skip the delete.
            if (BeforeClearingHistory != null)
            {
                BeforeClearingHistory(null, e);
            }
        }

        /// <summary>
        /// Event raised after the history is cleared
        /// </summary>
        public static event EventHandler<MsPurgeLogHistoryEventArgs> AfterClearingHistory;

        /// <summary>
        /// Raises <see cref="AfterClearingHistory"/>
        /// </summary>
        private static void OnAfterClearingHistory(MsPurgeLogHistoryEventArgs e)
        {
            if (AfterClearingHistory != null)
            {
                AfterClearingHistory(null, e);
            }
        }
        #endregion
    }
}
