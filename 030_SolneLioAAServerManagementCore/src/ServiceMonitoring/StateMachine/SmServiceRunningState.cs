/*
 * Handles a poll for a service last seen running; OnServiceRunning is not overridden here, so only
 * the stop case is handled. On a stop with Automatic startup it writes a warning event, mails
 * every policy address, records the send time and moves to Stopped. Any other startup mode moves
 * to Unvailable without logging or mail. During SmServiceMonitor.FirstPass the log and mail are
 * skipped, but the state still changes.
 */
using System;
using SolneLio.AA.Server.DataContext;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine
{
    public class SmServiceRunningState : SmServiceState
    {
        public SmServiceRunningState(string serviceName, SmServiceContext context)
            : base(serviceName, context)
        {
        }

        protected override void OnServiceStopped()
        {
            // get the startup mode
            System.ServiceProcess.ServiceStartMode startupMode = GetStartupMode();

            // only send notifications if the service is stopped explicitly
            if (startupMode == System.ServiceProcess.ServiceStartMode.Automatic)
            {
                // dont send notifications if this is the first pass
                if (!SmServiceMonitor.FirstPass)
                {
                    string serviceStoppedSubject = GetServiceStoppedSubject();
                    string eventMessage = serviceStoppedSubject;

                    // check the event policy for adding verbosity
                    if (SmServiceMonitorPolicyContext.ActivePolicy.SendDetails)
                    {
                        SmServiceConfigurationDesc scDesc
                            = SmServiceConfigurationDesc.GetServiceDescription(Context.ComputerName, this.ServiceName);

                        string verbosity = DoFormatVerboseMessage(scDesc);

                        // The details are appended after one space, so subject "S" and details "D"
                        // give "S D". That text is used both in the event log and as the mail
                        // body.
                        eventMessage = string.Format("{0} {1}", eventMessage, verbosity);
                    }

                    // event log the service stopped
                    SolneLio.AA.Server.Management.Core.Instrumentation.AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", eventMessage,
                        System.Diagnostics.EventLogEntryType.Warning, 1013);

                    Mail.AsmMailMessage message = new Mail.AsmMailMessage(serviceStoppedSubject, eventMessage);

                    message.Priority = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStoppedPriority;

                    foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
                    {
                        message.To.Add(address.EmailAddress);
                    }

                    SmNotification.Send(message);
                    // SmServiceStoppedState subtracts this UTC timestamp from DateTime.UtcNow and
                    // compares TotalHours with the policy's EventThreshold before sending a repeat
                    // stopped mail.
                    Context.LastNotificationSent = System.DateTime.UtcNow;
                }

                Context.SetQueryState(SmQueryStates.Stopped);
            }
            else // service was not explicitly stopped
            {
                Context.SetQueryState(SmQueryStates.Unvailable);
            }
        }
    }
}
