using System;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine
{
    /// <summary>
    /// State for a service last found stopped. The stop handler runs again on every pass the
    /// service stays stopped.
    /// </summary>
    public class SmServiceStoppedState : SmServiceState
    {
        public SmServiceStoppedState(string serviceName, SmServiceContext context)
            : base(serviceName, context)
        {
        }

        /// <summary>
        /// A return is logged and mailed only after the first pass; the state moves to Running
        /// regardless.
        /// </summary>
        protected override void OnServiceRunning()
        {
            // dont send notifications if this is the first pass
            if (!SmServiceMonitor.FirstPass)
            {
                // just send the restarted
                string serviceRestartSubject = GetServiceStartedSubject();

                // log the event
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", serviceRestartSubject,
                    System.Diagnostics.EventLogEntryType.Information, 1012);

                // only send notification if we have any email addresses
                if (SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses.Count > 0)
                {
                    System.Net.Mail.MailPriority priority
                        = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStartedPriority;

                    DoSendNotifications(serviceRestartSubject, serviceRestartSubject, priority);
                }
            }

            Context.SetQueryState(SmQueryStates.Running);
        }

        protected override void OnServiceStopped()
        {
            // get the startup mode
            System.ServiceProcess.ServiceStartMode startupMode = GetStartupMode();

            // Manual or Disabled moves the state to Unvailable, yet the rest of this pass still
            // logs the stop and may mail it.
            if (startupMode == System.ServiceProcess.ServiceStartMode.Disabled ||
                startupMode == System.ServiceProcess.ServiceStartMode.Manual)
            {
                Context.SetQueryState(SmQueryStates.Unvailable);
            }

            string serviceStoppedSubject = GetServiceStoppedSubject();
            // This part runs on every stopped pass, so the event log gets one entry per pass while
            // mail is limited below.
            string eventMessage = serviceStoppedSubject;

            // check the event policy for adding verbosity
            if (SmServiceMonitorPolicyContext.ActivePolicy.SendDetails)
            {
                SmServiceConfigurationDesc scDesc
                    = SmServiceConfigurationDesc.GetServiceDescription(this.Context.ComputerName, this.ServiceName);

                string verbosity = DoFormatVerboseMessage(scDesc);

                eventMessage = string.Format("{0} {1}", eventMessage, verbosity);
            }

            // event log the service stopped
            SolneLio.AA.Server.Management.Core.Instrumentation.AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", eventMessage,
                System.Diagnostics.EventLogEntryType.Warning, 1013);

            // if we are not configured for one notification only, we send one each time the service is found to be stopped within some constraint of frequency
            if (!SmServiceMonitorPolicyContext.ActivePolicy.SingleNotification)
            {
                // send notification if there have been email addresses supplied to send to
                // and the notification frequency has elapsed since the last notification
                if (SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses.Count > 0
                    && ((System.DateTime.UtcNow - Context.LastNotificationSent).TotalHours
                    >= SmServiceMonitorPolicyContext.ActivePolicy.EventThreshold))
                {
                    // Repeats are measured in hours against EventThreshold. Example: with a
                    // threshold of 2 and the last mail at 09:00 UTC, a pass at 10:30 only logs and
                    // a pass at or after 11:00 mails and restarts the window. SingleNotification
                    // stops all repeats from this state.
                    System.Net.Mail.MailPriority priority
                        = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStoppedPriority;

                    DoSendNotifications(serviceStoppedSubject, eventMessage, priority);
                    Context.LastNotificationSent = System.DateTime.UtcNow;
                }
            }
        }
    }
}
