using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// The class represents a AlertLog, an alert log corresponds to an event that triggered the AlertProcessor to deliver a report.  
    /// </summary>
    public class AsmAlertLog
    {
        /// <summary>
        /// Initializes a new instance of the AsmAlertLog class.
        /// </summary>
        public AsmAlertLog()
        {        
            
        }

        /// <summary>
        /// Gets or sets the AlertLogID property.
        /// </summary>
        public Guid AlertLogID { get; set; }

        /// <summary>
        /// Gets or sets the Computer property.
        /// </summary>
        public AsmComputer Computer { get; set; }

        /// <summary>
        /// Gets or sets the Account property.
        /// </summary>
        public AsmAccount Account { get; set; }

        /// <summary>
        /// Gets or sets the EventDefinitionCode property.
        /// </summary>
        public string EventDefinitionCode { get; set; }

        /// <summary>
        /// Gets or sets the ActionText property.
        /// </summary>
        public string ActionText { get; set; }

        /// <summary>
        /// Gets or sets the TimeGenerated property.
        /// </summary>
        public DateTime TimeGenerated { get; set; }

         /// <summary>
        /// Gets or sets the TimeAudited property.
        /// </summary>
        public DateTime TimeAudited { get; set; }

        /// <summary>
        /// Gets or sets the EventDump property.
        /// </summary>

        public string EventDump { get; set; }      

        public override string ToString()
        {
            return this.ActionText;
        }

       /// <summary>
       /// Two log entries are equal only when their AlertLogID matches.
       /// </summary>
       public override bool Equals(object obj)
       {
         AsmAlertLog  log = obj as AsmAlertLog;
 
            return log != null && log.AlertLogID == this.AlertLogID;
        }
       
       /// <summary>
       /// Uses the ID hash, so two entries that compare equal share a
       /// hash code.
       /// </summary>
       public override int GetHashCode()
       {
           return this.AlertLogID.GetHashCode();
       }         
       
       /// <summary>
        /// Returns a lits of all alert log entries
        /// </summary>
        /// <returns>>Returns a lits of all alert log entries.</returns>
      public static List<AsmAlertLog> GetAlertLogEntries()
      {
            // Reads every row returned by GetAlertLogList with no limit, resolving the account and
            // computer of each row one by one.
            List<AsmAlertLog> alertLogs = new List<AsmAlertLog>();

            using (AsmAlertLogDataContext dataContext = new AsmAlertLogDataContext(AsmDataConnectionString.ConnectionString))
            {
                var list = dataContext.GetAlertLogList();

                foreach (var item in list)
                {

                    AsmAlertLog  alertLog = new AsmAlertLog();
                    alertLog.Account = AsmAccount.GetAccount(item.AccountID);
                    alertLog.ActionText = item.ActionText;
                    alertLog.AlertLogID = item.AlertLogID;
                    alertLog.Computer = AsmComputer.GetComputerById(item.ComputerID);
                    alertLog.EventDefinitionCode = item.EventDefinitionCode;
                    alertLog.EventDump = item.EventDump;
                    alertLog.TimeAudited = item.TimeAudited;
                    // Throws when a row has no TimeGenerated value.
                    alertLog.TimeGenerated = item.TimeGenerated.Value;

                    alertLogs.Add(alertLog);
                }

                return alertLogs;
            }
        }

       /// <summary>
       /// Returns a list of all alert log entries
       /// </summary>
       /// <param name="lastProcessedEvent">lastProcessedEvent</param>
       /// <param name="alertLimit">alertLimit</param>
       /// <returns>>Returns a list of all alert log entries.</returns>
        public static List<AsmAlertLog> GetAlertLogEntries(DateTime lastProcessedEvent,int alertLimit)
        {
            // Collects the SQL text written by the data context so it can be logged once the query
            // has finished.
            StringWriter alertDebugLog = new StringWriter(new StringBuilder());
            List<AsmAlertLog> alertLogs = new List<AsmAlertLog>();

            try
            {
                using (AsmAlertLogDataContext dataContext = new AsmAlertLogDataContext(AsmDataConnectionString.ConnectionString))
                {
                    dataContext.Log = alertDebugLog;
                    // Uses the notification service's configured query timeout instead of the data
                    // context default.
                    dataContext.CommandTimeout = AsmServerConfiguration.Current.NotificationServiceDBQueryTimeout;

                    // Keeps entries audited after lastProcessedEvent and generated within the last
                    // alertLimit hours; with alertLimit 24 at 10:00, only events generated after
                    // 10:00 the previous day pass. Formatting lastProcessedEvent and parsing it
                    // again keeps whole milliseconds only.
                    var alerts = from alert in dataContext.AlertLogs
                                 where alert.TimeAudited > DateTime.Parse(lastProcessedEvent.ToString("yyyy-MM-dd HH:mm:ss.fff")) &&
                                 alert.TimeGenerated.Value > DateTime.Now.Subtract(new TimeSpan(alertLimit, 0, 0))
                                 select alert;

                    // Returns at most 50 entries per call, so later entries wait for a later call.
                    var list = alerts.Take(50);

                    // The query runs while this loop enumerates, which is why it stays inside the
                    // using block while the context is still open.
                    foreach (var item in list)
                    {

                        AsmAlertLog alertLog = new AsmAlertLog();
                        alertLog.Account = AsmAccount.GetAccount(item.AccountID);
                        alertLog.ActionText = item.ActionText;
                        alertLog.AlertLogID = item.AlertLogID;
                        alertLog.Computer = AsmComputer.GetComputerById(item.ComputerID);
                        alertLog.EventDefinitionCode = item.EventDefinitionCode;
                        alertLog.EventDump = item.EventDump;
                        alertLog.TimeAudited = item.TimeAudited;
                        alertLog.TimeGenerated = item.TimeGenerated.Value;

                        alertLogs.Add(alertLog);
                    }

                    return alertLogs;
                }
            }
            finally
            {
                // Runs on success and on failure, so the SQL text is logged even when the query
                // throws.
                alertDebugLog.Flush();
                StringBuilder builder = alertDebugLog.GetStringBuilder();
                if (builder != null)
                {
                    NsInstrumentation.WriteLogEntry(builder.ToString());
                }

                alertDebugLog.Dispose();
            }
        }
    }
}
