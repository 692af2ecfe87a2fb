/*
 * Handles the first known result for a service whose state is not yet known, choosing Running,
 * Stopped or Unvailable from the poll. A stop with Automatic startup writes a warning event, mails
 * every policy address and moves to Stopped. Other startup modes move to Unvailable without
 * logging. A running result logs and mails a started notice unless SmServiceMonitor.FirstPass is
 * set, then moves to Running.
 */
using System;
using SolneLio.AA.Mail;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine
{
    public class SmServiceUnknownState : SmServiceState
    {
        public SmServiceUnknownState(string serviceName, SmServiceContext context)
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
                // The stop branch has no FirstPass check, so a service found stopped on the very
                // first pass is logged and mailed at once, unlike the started branch below.
                string serviceStoppedSubject = GetServiceStoppedSubject();
                string eventMessage = serviceStoppedSubject;

                // check the event policy for adding verbosity
                if (SmServiceMonitorPolicyContext.ActivePolicy.SendDetails)
                {
                    SmServiceConfigurationDesc scDesc
                        = SmServiceConfigurationDesc.GetServiceDescription(Context.ComputerName, this.ServiceName);

                    string verbosity = DoFormatVerboseMessage(scDesc);

                    // With SendDetails on, subject "S" and details "D" give the event and body
                    // text "S D".
                    eventMessage = string.Format("{0} {1}", eventMessage, verbosity);
                }

                // event log the service stopped
                SolneLio.AA.Server.Management.Core.Instrumentation.AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", eventMessage,
                    System.Diagnostics.EventLogEntryType.Warning, 1013);

                // send the message
                AsmMailMessage message = new AsmMailMessage(serviceStoppedSubject, eventMessage);
                // The loop below puts every policy address in To, and Send is reached even when
                // that list is empty.
                message.Priority = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStoppedPriority;

                foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
                {
                    message.To.Add(address.EmailAddress);
                }

                SmNotification.Send(message);
                // SmServiceStoppedState later subtracts this UTC timestamp from DateTime.UtcNow
                // and compares TotalHours with EventThreshold, so a mail sent here counts toward
                // the throttling of repeat stopped notices.
                Context.LastNotificationSent = System.DateTime.UtcNow;

                Context.SetQueryState(SmQueryStates.Stopped);
            }
            else // service was not explicitly stopped
            {
                Context.SetQueryState(SmQueryStates.Unvailable);
            }
        }

        protected override void OnServiceRunning()
        {
            // dont send notifications if this is the first pass
            if (!SmServiceMonitor.FirstPass)
            {
                // just send the restarted
                string serviceStartedSubject = GetServiceStartedSubject();
                // This is an information entry with event id 1012, the id the started paths use,
                // while stops log warning id 1013.
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", serviceStartedSubject,
                    System.Diagnostics.EventLogEntryType.Information, 1012);

                AsmMailMessage mail = new AsmMailMessage(serviceStartedSubject, serviceStartedSubject);

                mail.Priority = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStartedPriority;

                foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
                {
                    mail.To.Add(address.EmailAddress);
                }

                SmNotification.Send(mail);
            }

            Context.SetQueryState(SmQueryStates.Running);
        }
    }
}
