/*
 * Handles a poll result for a service last seen paused. A return to running mails a started
 * notice, and a stop is split by startup mode into Stopped or Unvailable. Both handlers end by
 * calling Context.SetQueryState, so the state chosen here governs the next pass. Mail is skipped
 * while SmServiceMonitor.FirstPass is true, but the state change still happens, so the first pass
 * only records where each service stands.
 */
using SolneLio.AA.Server.DataContext;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine
{
    public class SmServicePausedState : SmServiceState
    {
        public SmServicePausedState(string serviceName, SmServiceContext context)
            : base(serviceName, context)
        {
        }

        protected override void OnServiceRunning()
        {
            // dont send notifications if this is the first pass
            if (!SmServiceMonitor.FirstPass)
            {
                // just send the restarted
                string message = GetServiceStartedSubject();

                // Subject and body are the same started text, and no event log entry is written on
                // this path, unlike the started handlers of the other states.
                Mail.AsmMailMessage mail = new Mail.AsmMailMessage(message, message);

                foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
                {
                    mail.To.Add(address.EmailAddress);
                }

                mail.Priority = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStartedPriority;

                SmNotification.Send(mail);
            }

            Context.SetQueryState(SmQueryStates.Running);
        }

        protected override void OnServiceStopped()
        {
            // Automatic means the service was expected to run, so a stop is treated as a failure
            // and leads to Stopped. Any other mode, such as Manual or Disabled, sends the service
            // to Unvailable without mail.
            System.ServiceProcess.ServiceStartMode startupMode = GetStartupMode();

            // only send notifications if the service is stopped explicitly
            if (startupMode == System.ServiceProcess.ServiceStartMode.Automatic)
            {
                // dont send notifications if this is the first pass
                if (!SmServiceMonitor.FirstPass)
                {
                    string serviceStoppedSubject = GetServiceStoppedSubject();
                    string mailMessage = serviceStoppedSubject;

                    // check the event policy for adding verbosity
                    if (SmServiceMonitorPolicyContext.ActivePolicy.SendDetails)
                    {
                        SmServiceConfigurationDesc scDesc
                            = SmServiceConfigurationDesc.GetServiceDescription(Context.ComputerName, this.ServiceName);

                        string verbosity = DoFormatVerboseMessage(scDesc);

                        // The details are appended after one space, so subject "S" and details "D"
                        // give the body "S D", while the mail subject stays the short text.
                        mailMessage = string.Format("{0} {1}", mailMessage, verbosity);
                    }

                    Mail.AsmMailMessage mail = new Mail.AsmMailMessage(serviceStoppedSubject, mailMessage);

                    foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
                    {
                        mail.To.Add(address.EmailAddress);
                    }

                    mail.Priority = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStoppedPriority;

                    SmNotification.Send(mail);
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
