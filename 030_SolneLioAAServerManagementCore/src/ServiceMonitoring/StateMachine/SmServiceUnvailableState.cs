/*
 * Handles a poll for a service last placed in Unvailable, which the other states do when it is
 * found stopped without Automatic startup. A running result logs an information event, mails a
 * started notice and moves to Running. A stop is rechecked against the startup mode, so a service
 * switched to Automatic while stopped now raises a stopped warning and mail and moves to Stopped.
 * Notices are suppressed during SmServiceMonitor.FirstPass, but the state change always happens.
 */
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine
{
    public class SmServiceUnvailableState : SmServiceState
    {
        public SmServiceUnvailableState(string serviceName, SmServiceContext context)
            : base(serviceName, context)
        {
        }

        protected override void OnServiceRunning()
        {
            // dont send notifications if this is the first pass
            if (!SmServiceMonitor.FirstPass)
            {
                // just send the restarted
                string serviceStartedSubject = GetServiceStartedSubject();
                // Information event id 1012 marks the return to service, and the paired stopped
                // warning below uses 1013.
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", serviceStartedSubject,
                    System.Diagnostics.EventLogEntryType.Information, 1012);

                Mail.AsmMailMessage mail = new Mail.AsmMailMessage(serviceStartedSubject, serviceStartedSubject);

                mail.Priority = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStartedPriority;

                foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
                {
                    mail.To.Add(address.EmailAddress);
                }

                SmNotification.Send(mail);
            }

            Context.SetQueryState(SmQueryStates.Running);
        }

        /// <summary>
        /// Unvailable is left on a stop only when the startup check passes. A service that stays
        /// stopped with Manual or Disabled startup loops back here each pass without any log or
        /// mail.
        /// </summary>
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

                        // Subject "S" and details "D" give "S D". The short subject stays the mail
                        // subject, and the longer text serves as both the event message and the
                        // mail body.
                        eventMessage = string.Format("{0} {1}", eventMessage, verbosity);
                    }

                    // event log the service stopped
                    SolneLio.AA.Server.Management.Core.Instrumentation.AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", eventMessage,
                        System.Diagnostics.EventLogEntryType.Warning, 1013);

                    // send the message
                    Mail.AsmMailMessage message = new Mail.AsmMailMessage(serviceStoppedSubject, eventMessage);

                    message.Priority = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStoppedPriority;

                    foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
                    {
                        message.To.Add(address.EmailAddress);
                    }

                    SmNotification.Send(message);
                }

                // Moving to Stopped hands later stops to SmServiceStoppedState, which logs each
                // further stop and spaces out repeat mails.
                Context.SetQueryState(SmQueryStates.Stopped);
            }
            else // service was not explicitly stopped
            {
                Context.SetQueryState(SmQueryStates.Unvailable);
            }
        }
    }
}
