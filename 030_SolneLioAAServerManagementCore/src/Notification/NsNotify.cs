/*
 * Polls alert log entries newer than a timestamp cursor kept in server configuration, matches each
 * one against the condition set of its event definition, and emails the listed recipients.
 * ProcessEvents reads the cursor through GetLastAlertLogId and fetches up to the configured number
 * of entries. For each entry it resolves the event definition from the entry's code and the
 * computer's AD version, and hands the entries that qualify to ProcessAlert. ProcessAlert builds
 * the subject and body, tests the filters against the body text with OR or AND logic, and then
 * either queues batch items or sends one message. After the loop, the TimeAudited of the last
 * entry visited is saved through WriteLastAlertId as the cursor for the next call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text;
using SolneLio.AA.Mail;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Properties;

namespace SolneLio.AA.Server.Management.Core.Notification
{
    public sealed class NsNotify
    {
        public NsNotify()
        {

        }

        /// <summary>
        /// Set to true while ProcessEvents is running a pass; the finally block sets it back to
        /// false.
        /// </summary>
        public bool IsProcessing { get; private set; }
        public void ProcessEvents()
        {
            try
            {
                if (IsProcessing)
                {
                    return;
                }

                IsProcessing = true;
                NsInstrumentation.WriteLogEntry("Checking for new events...");
                // The lower bound is the saved cursor date. The upper bound on how many entries
                // come back is NotificationAlertLimit from the current server configuration.
                List<AsmAlertLog> events = AsmAlertLog.GetAlertLogEntries(GetLastAlertLogId(), AsmServerConfiguration.Current.NotificationAlertLimit);
                // Stays null when no entries are returned, so the stored cursor is left as it was.
                DateTime? lastPolledTime = null;
                foreach (AsmAlertLog parent in events)
                {
                    NsInstrumentation.WriteLogEntry("Checking event for notifications...");

                    // Without an AD version no event definition can be looked up. The entry is
                    // logged, a warning is written to the event log, and the cursor still moves
                    // past it.
                    if (string.IsNullOrEmpty(parent.Computer.ADVersion))
                    {
                        var adVersionMissing = string.Format("The ADVersion value is missing from Computer: {0}.", parent.Computer.ComputerName);
                        NsInstrumentation.WriteLogEntry(adVersionMissing);
                        AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", adVersionMissing, EventLogEntryType.Warning, NsConst.EVENT_ID_AD_VERSION_MISSING_FROM_COMP);
                        lastPolledTime = parent.TimeAudited; 
                        continue;
                    }

                    NsInstrumentation.WriteLogEntry("Getting event definitions...");

                    // The definition is chosen by both the event code and the computer's AD
                    // version, so the same code can map to different definitions on different AD
                    // versions.
                    NsEventDefinition eventDefinition = NsEventDefinition.GetEventDefinition(parent.EventDefinitionCode, parent.Computer.ADVersion);

                    if (eventDefinition == null)
                    {
                        var eventDefinitionMissing = string.Format("An Event Definition was not found for Event Definition code {0}.", parent.EventDefinitionCode);
                        NsInstrumentation.WriteLogEntry(eventDefinitionMissing);
                        AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", eventDefinitionMissing, EventLogEntryType.Warning, NsConst.EVENT_ID_EVENT_DEF_CODE_NOT_FOUND_ERR);
                        lastPolledTime = parent.TimeAudited; 
                        continue;
                    }

                    // Only definitions that have a condition set with at least one recipient are
                    // processed. The others send nothing but still advance the cursor below.
                    if (eventDefinition.ConditionSet != null
                        && eventDefinition.ConditionSet.EmailAddresses.Count > 0)
                    {
                        NsInstrumentation.WriteLogEntry("Processing event entry...");
                        ProcessAlert(parent, eventDefinition);
                        NsInstrumentation.WriteLogEntry("Event processed...");
                    }

                    // The cursor tracks the last entry visited, whether it matched, was skipped or
                    // sent nothing.
                    lastPolledTime = parent.TimeAudited;                      
                }

                // The cursor is only written after the whole loop finishes. If an exception jumps
                // to the catch block, nothing is written for this pass.
                if (lastPolledTime.HasValue)
                {
                    WriteLastAlertId(lastPolledTime.Value);
                }
            }
            catch (Exception exception)
            {
                // Any exception stops the remaining entries of this pass. It is traced and
                // reported as an error event instead of being rethrown to the caller.
                NsInstrumentation.TraceException(exception);
                string message = string.Format("An error occurred while processing alert notifications. {0}",
                                exception.Message);
                AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", message,
                                                   EventLogEntryType.Error, 1002);

            }
            finally
            {
                IsProcessing = false;
                NsInstrumentation.WriteLogEntry("Finished checking for new events...");
            }
        }

        /// <summary>
        /// The body is built before any matching because every filter is tested against the body
        /// text, not against the raw log fields. The subject is built here too, so both sending
        /// paths use the same pair.
        /// </summary>
        void ProcessAlert(AsmAlertLog alertLog, NsEventDefinition eventDefinition)
        {
            bool match = false;
            AsmAlert alert = eventDefinition.ConditionSet;
            string body = CreateBody(alertLog, eventDefinition);
            string subject = CreateSubject(alertLog, eventDefinition);

            // An alert with no filters matches every event of its definition.
            if (alert.Filters.Count == 0)
            {
                match = true;
            }
            else if (alert.OrConditions)
            {
                // OR logic stops at the first filter that matches. An operator other than LIKE or
                // NOT LIKE leaves match at its previous value.
                foreach (AsmAlertFilter condition in alert.Filters)
                {
                    switch (condition.ConditionOperator.ToUpper())
                    {
                        case "LIKE":
                            NsInstrumentation.WriteLogEntry("Processing 'Or' 'Like' condition...");
                            // The search ignores case. For example, the value "admin" is found at
                            // index 12 in a body containing "Administrator" at that position, so
                            // 12 > 0 gives a match.
                            match = body.IndexOf(condition.ConditionValue, StringComparison.OrdinalIgnoreCase) > 0;
                            NsInstrumentation.WriteLogEntry("'Like' condition processed...");
                            break;

                        case "NOT LIKE":
                            NsInstrumentation.WriteLogEntry("Processing 'Or' 'Not Like' condition...");
                            match = body.IndexOf(condition.ConditionValue, StringComparison.OrdinalIgnoreCase) <= 0;
                            NsInstrumentation.WriteLogEntry("'Not Like' condition processed...");
                            break;
                    }

                    if (match)
                    {
                        break;
                    }
                }
            }
            else
            {
                match = AndAllConditions(alertLog, alert.Filters, body);
            }

            if (match)
            {
                // In batch mode each recipient gets its own item in the shared NsBatchMailManager
                // instance. Otherwise one message goes to all recipients at once.
                if (AsmServerConfiguration.Current.NotificationServiceBatchMode)
                {
                    foreach (AsmAlertEmail email in alert.EmailAddresses)
                    {
                        NsBatchMailItem item = new NsBatchMailItem(email.EmailAddress, subject, body);
                        NsBatchMailManager.Instance.AddBatchItem(item);
                    }
                }
                else
                {
                    this.SendMail(body, subject, alert.EmailAddresses);
                }
            }
        }

        /// <summary>
        /// Returns true only when the last filter evaluated matched, and it stops at the first
        /// filter that fails. An empty list returns false, but ProcessAlert sends only non-empty
        /// lists here. An unknown operator keeps the previous result.
        /// </summary>
        bool AndAllConditions(AsmAlertLog alertLog, List<AsmAlertFilter> conditions, string body)
        {
            bool match = false;
            foreach (AsmAlertFilter condition in conditions)
            {
                switch (condition.ConditionOperator.ToUpper())
                {
                    case "LIKE":
                        NsInstrumentation.WriteLogEntry("Processing 'And' 'Like' condition...");
                        match = body.IndexOf(condition.ConditionValue, StringComparison.OrdinalIgnoreCase) > 0;
                        NsInstrumentation.WriteLogEntry("'And' 'Like' condition processed");
                        break;

                    case "NOT LIKE":
                        NsInstrumentation.WriteLogEntry("Processing 'And' 'Not Like' condition...");
                        match = body.IndexOf(condition.ConditionValue, StringComparison.OrdinalIgnoreCase) <= 0;
                        NsInstrumentation.WriteLogEntry("'And' 'Not Like' processed...");
                        break;
                }

                if (!match)
                {
                    // all conditions must match.
                    // we can break if we find one that doesn't match.
                    break;
                }
            }

            return match;
        }

        /// <summary>
        /// Compares the whole body with the condition value using case-insensitive string.Compare
        /// rather than a substring search. The &gt; 0 || &lt; 0 test is true whenever the two
        /// strings differ. In OR mode, LIKE means "differs" and NOT LIKE means "equal"; in AND mode
        /// the two are swapped.
        /// </summary>
        bool ConditionMatch(AsmAlertLog alertLog, AsmAlertFilter condition, bool orConditions, string body)
        {
            bool matches = false;

            // Or logic.
            if (orConditions)
            {
                switch (condition.ConditionOperator.ToUpper())
                {
                    case "LIKE":
                        if ((string.Compare(body, condition.ConditionValue, true) > 0 || string.Compare(body, condition.ConditionValue, true) < 0))
                        {
                            matches = true;
                        }

                        break;
                    case "NOT LIKE":
                        matches = (string.Compare(body, condition.ConditionValue, true) == 0);
                        break;
                }

                return matches;
            }

            switch (condition.ConditionOperator.ToUpper())
            {
                case "LIKE":
                    matches = (string.Compare(body, condition.ConditionValue, true) == 0);

                    break;
                case "NOT LIKE":
                    if ((string.Compare(body, condition.ConditionValue, true) > 0 || string.Compare(body, condition.ConditionValue, true) < 0))
                    {
                        matches = true;
                    }

                    break;
            }

            return matches;
        }

        /// <summary>
        /// Builds one message with every recipient in the To list.
        /// </summary>
        void SendMail(string body, string subject, List<AsmAlertEmail> addresses)
        {
            try
            {
                AsmMailMessage mail = new AsmMailMessage(subject, body);
                // This flag reads the same SendMailAsHtml setting that CreateBody used to choose
                // the HTML template or the plain text layout, so the body format and the flag
                // agree.
                mail.IsHtml = AsmServerConfiguration.Current.SendMailAsHtml;
                foreach (AsmAlertEmail address in addresses)
                {
                    mail.To.Add(address.EmailAddress);
                }
                AsmMail send = new AsmMail(mail);
                NsInstrumentation.WriteLogEntry("Sending notification...");
                send.Send();
                NsInstrumentation.WriteLogEntry("Notification sent...");
            }
            catch (Exception x)
            {
                string message = string.Format("Active Administrator Notification Service failed to send email notification. \n{0}\n", x.Message);
                NsInstrumentation.WriteLogEntry(message);
                NsInstrumentation.TraceException(x);
                AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", message, EventLogEntryType.Error, NsConst.EVENT_ID_SEND_MAIL_ERR);
            }
        }

        string CreateSubject(AsmAlertLog log, NsEventDefinition eventDef)
        {
            // For example, definition "Disk Full" on computer "SRV1" gives "Alert: Disk Full (
            // SRV1 )".
            return string.Format("Alert: {0} ( {1} )", eventDef.DefinitionName, log.Computer.ComputerName);
        }

        string CreateBody(AsmAlertLog log, NsEventDefinition eventDef)
        {
            string emailBody = null;
            // ToLocalTime assumes UTC when the value's Kind is Unspecified, so the date and time
            // shown depend on how TimeGenerated was loaded.
            DateTime localTime = log.TimeGenerated.ToLocalTime();

            if (AsmServerConfiguration.Current.SendMailAsHtml)
            {
                // Fills the placeholders of the HTML template resource. Text from the log and the
                // definition is HTML-encoded so any markup in it shows as text. The event ID and
                // the dates are inserted as formatted, without encoding.
                emailBody = Resources.EmailBody;
                emailBody = emailBody.Replace("%ACTIONTEXT%", WebUtility.HtmlEncode(log.ActionText));
                emailBody = emailBody.Replace("%EVENTTYPE%", WebUtility.HtmlEncode(eventDef.EventType));
                emailBody = emailBody.Replace("%EVENTSOURCE%", WebUtility.HtmlEncode(eventDef.EventSource));
                emailBody = emailBody.Replace("%EVENTCATEGORY%", WebUtility.HtmlEncode(eventDef.EventCategory));
                emailBody = emailBody.Replace("%EVENTID%", eventDef.EventCode.ToString());
                emailBody = emailBody.Replace("%EVENTDATE%", localTime.ToLongDateString());
                emailBody = emailBody.Replace("%EVENTTIME%", localTime.ToShortTimeString());
                emailBody = emailBody.Replace("%EVENTUSER%", WebUtility.HtmlEncode(log.Account.AccountDisplayName));
                emailBody = emailBody.Replace("%EVENTCOMPUTER%", WebUtility.HtmlEncode(log.Computer.ComputerName));
                emailBody = emailBody.Replace("%EVENTDESCRIPTION%", WebUtility.HtmlEncode(log.EventDump));
            }
            else
            {
                // Plain text layout with aligned labels. The raw event dump is appended last,
                // after "Description:".
                StringBuilder message = new StringBuilder();
                message.AppendLine("");
                message.AppendLine(string.Format("{0}\t", log.ActionText));
                message.AppendLine("========================================================================\t");
                message.AppendLine("Event Message ");
                message.AppendLine("========================================================================\t");
                message.AppendLine(string.Format("Event Type:     {0}", eventDef.EventType));
                message.AppendLine(string.Format("Event Source:   {0}", eventDef.EventSource));
                message.AppendLine(string.Format("Event Category: {0}", eventDef.EventCategory));
                message.AppendLine(string.Format("Event ID:       {0}", eventDef.EventCode));
                message.AppendLine(string.Format("Date:           {0}", localTime.ToLongDateString()));
                message.AppendLine(string.Format("Time:           {0}", localTime.ToShortTimeString()));
                message.AppendLine(string.Format("User:           {0}", log.Account.AccountDisplayName));
                message.AppendLine(string.Format("Computer:       {0}", log.Computer.ComputerName));
                message.AppendLine("Description:");
                message.AppendLine(log.EventDump);
                emailBody = message.ToString();
            }

            return emailBody;
        }

        /// <summary>
        /// Writes the cursor with millisecond precision so that it parses back with
        /// DateTime.TryParse in GetLastAlertLogId without losing the sub-second part.
        /// </summary>
        void WriteLastAlertId(DateTime lastProcessDate)
        {
            NsInstrumentation.WriteLogEntry("Last process date: {0}", lastProcessDate.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            AsmServerConfiguration.UpdateNotificationLastAlertId(lastProcessDate.ToString("yyyy-MM-dd HH:mm:ss.fff"));
        }

        /// <summary>
        /// Reads the saved cursor and parses it with the current culture. When the value is missing
        /// or cannot be parsed, a fixed early date is returned, so the query starts from the oldest
        /// entries.
        /// </summary>
        DateTime GetLastAlertLogId()
        {
            NsInstrumentation.WriteLogEntry("Getting cursor for last processed event...");
            string dateFromConfig = AsmServerConfiguration.Current.LastAlertLogID;
            DateTime lastProcessed;
            if (DateTime.TryParse(dateFromConfig, out lastProcessed))
            {
                NsInstrumentation.WriteLogEntry("Last processed cursor {0}", lastProcessed.ToString("yyyy-MM-dd HH:mm:ss:fff"));
                return lastProcessed;
            }

            return new DateTime(1900, 1, 1);
        }
    }
}
