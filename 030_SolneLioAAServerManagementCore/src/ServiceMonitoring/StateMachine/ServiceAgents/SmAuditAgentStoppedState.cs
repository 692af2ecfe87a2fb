namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine.ServiceAgents
{
    /// <summary>
    /// State for an audit agent last found stopped. Each pass queries the agent again and either
    /// reports its return or repeats the stop report, limited by the policy's notification
    /// frequency.
    /// </summary>
    public class SmAuditAgentStoppedState : SmAuditAgentState
    {
        public SmAuditAgentStoppedState(string computerName, SmServiceContext context)
            : base(computerName, context)
        {
        }

        protected override void ExecuteCore()
        {
            DoServiceQuery();
        }

        /// <summary>
        /// The state moves to Running whether or not anything is sent. With no email addresses the
        /// start is neither logged nor mailed.
        /// </summary>
        protected override void OnServiceRunning()
        {
            // the notification is only sent if there are email addresses to send to
            if (SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses.Count > 0)
            {
                // event log the service agent started
                string serviceStartedSubject = GetServiceAgentStartedSubject();
                SolneLio.AA.Server.Management.Core.Instrumentation.AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", serviceStartedSubject,
                    System.Diagnostics.EventLogEntryType.Information, 1012);

                // send notification
                System.Net.Mail.MailPriority priority = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentStartedPriority;
                DoSendNotifications(serviceStartedSubject, serviceStartedSubject, priority);
            }

            Context.SetQueryState(SmQueryStates.Running);
        }

        protected override void OnServiceStopped()
        {
            System.ServiceProcess.ServiceStartMode startupMode = GetStartupMode();

            // if it was disabled or set to manual start
            if (startupMode == System.ServiceProcess.ServiceStartMode.Disabled ||
                startupMode == System.ServiceProcess.ServiceStartMode.Manual)
            {
                // Disabled or Manual start moves the state to Unvailable, but this pass still goes
                // on to log the stop and may mail it.
                Context.SetQueryState(SmQueryStates.Unvailable);
            }

            string agentStoppedSubject = GetServiceAgentStoppedSubject();
            string message = agentStoppedSubject;

            // check the event policy for adding verbosity
            if (SmServiceMonitorPolicyContext.ActivePolicy.SendDetails)
            {
                // The configuration description is fetched only when SendDetails is on, so no
                // extra query is made otherwise.
                SmServiceConfigurationDesc scDesc = SmServiceConfigurationDesc.GetServiceDescription(ComputerName, SERVICE_AGENT_NAME);

                string verbosity = DoFormatVerboseMessage(scDesc);

                message = string.Format("{0} {1}", message, verbosity);
            }

            // event log the service agent stopped
            SolneLio.AA.Server.Management.Core.Instrumentation.AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message,
                System.Diagnostics.EventLogEntryType.Warning, 1013);

            // if we are not configured for one notification only, we send one each time the service is found to be stopped within some constraint of frequency
            if (!SmServiceMonitorPolicyContext.ActivePolicy.SingleNotification)
            {
                // send notification if there have been email addresses supplied to send to
                // and the notification frequency represented by hours has elapsed since
                // the last notification
                if (SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses.Count > 0
                    && ((System.DateTime.UtcNow - Context.LastNotificationSent).TotalHours
                    >= SmServiceMonitorPolicyContext.ActivePolicy.NotificationFrequency))
                {
                    System.Net.Mail.MailPriority priority = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentStoppedPriority;
                    DoSendNotifications(agentStoppedSubject, message, priority);
                    // The time is stamped after the send, so the next repeat waits a full
                    // NotificationFrequency from this mail. Example: with a frequency of 4 and a
                    // mail at 10:00 UTC, later passes only log until 14:00. A frequency of 0 mails
                    // on every pass.
                    Context.LastNotificationSent = System.DateTime.UtcNow;
                }
            }
        }
    }
}
