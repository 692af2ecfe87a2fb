using System;
using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine.ServiceAgents
{
    /// <summary>
    /// Starting state for an audit agent whose status is not yet known.
    /// </summary>
    public class SmAuditAgentUnknownState : SmAuditAgentState
    {
        public SmAuditAgentUnknownState(string computerName, SmServiceContext context)
            : base(computerName, context)
        {
        }

        protected override void ExecuteCore()
        {
            // The time gap check runs before the service query. The service is queried on every
            // pass whatever the gap result.
            DoTimeGapQuery();
            if (TimeGapExceeded)
            {
                OnTimeGapExceeded();
            }

            DoServiceQuery();
        }

        protected override void OnServiceStopped()
        {
            System.ServiceProcess.ServiceStartMode startupMode = GetStartupMode();

            // if it was disabled or set to manual start
            if (startupMode == System.ServiceProcess.ServiceStartMode.Disabled ||
                startupMode == System.ServiceProcess.ServiceStartMode.Manual)
            {
                // A stop under Disabled or Manual start gets no event entry and no mail; it only
                // moves the state to Unvailable.
                Context.SetQueryState(SmQueryStates.Unvailable);
                return;
            }

            // service was not explicitly stopped
            string agentStoppedSubject = GetServiceAgentStoppedSubject();
            string message = agentStoppedSubject;

            // check the event policy for adding verbosity
            if (SmServiceMonitorPolicyContext.ActivePolicy.SendDetails)
            {
                SmServiceConfigurationDesc scDesc = SmServiceConfigurationDesc.GetServiceDescription(ComputerName, SERVICE_AGENT_NAME);

                string verbosity = DoFormatVerboseMessage(scDesc);

                message = string.Format("{0} {1}", message, verbosity);
            }

            // event log the service agent stopped
            AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message,
                System.Diagnostics.EventLogEntryType.Warning, 1013);

            // send notification only if we have email addresses, this means that an event entry
            // is always generated, but an email only when there is someone to send it to
            if (SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses.Count > 0)
            {
                // send notification
                System.Net.Mail.MailPriority priority = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentStoppedPriority;
                DoSendNotifications(agentStoppedSubject, message, priority);
                // This stamp starts the repeat window that the stopped state measures against
                // NotificationFrequency.
                Context.LastNotificationSent = System.DateTime.UtcNow;
            }

            // The event entry is written even when there are no addresses. The move to Stopped
            // happens either way.
            Context.SetQueryState(SmQueryStates.Stopped);
        }

        protected override void OnServiceRunning()
        {
            Context.SetQueryState(SmQueryStates.Running);
        }
    }
}
