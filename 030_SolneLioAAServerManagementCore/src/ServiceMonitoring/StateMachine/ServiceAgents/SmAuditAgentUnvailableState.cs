namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine.ServiceAgents
{
    using SolneLio.AA.Mail;
    using SolneLio.AA.Server.DataContext;
    using SolneLio.AA.Server.Management.Core.Instrumentation;

    /// <summary>
    /// State entered from the other agent states when the agent is found stopped with Disabled or
    /// Manual start.
    /// </summary>
    public class SmAuditAgentUnvailableState : SmAuditAgentState
    {
        public SmAuditAgentUnvailableState(string computerName, SmServiceContext context)
            : base(computerName, context)
        {
        }

        protected override void ExecuteCore()
        {
            //attempt a time gap query since we cant query the service
            DoTimeGapQuery();

            // set state to Running to allow the next iteration
            // to do the query on the service
            Context.SetQueryState(SmQueryStates.Running);

            // we don't want to query the service until the time gap
            // has exceeded because we can't throttle the service management
            // connections
            if (TimeGapExceeded)
            {
                // Running was set before the query, so a state set while handling the query result
                // replaces it. Without an exceeded gap the pass ends in Running with no query at
                // all.
                DoServiceQuery();
            }
        }

        protected override void OnServiceStopped()
        {
            System.ServiceProcess.ServiceStartMode startupMode = GetStartupMode();

            // if it was disabled or set to manual start
            if (startupMode == System.ServiceProcess.ServiceStartMode.Disabled ||
                startupMode == System.ServiceProcess.ServiceStartMode.Manual)
            {
                Context.SetQueryState(SmQueryStates.Unvailable);
                return;
            }

            // An Automatic stop moves to Stopped with no entry or mail here; the stopped state's
            // handler does the logging and mailing.
            Context.SetQueryState(SmQueryStates.Stopped);
        }

        protected override void OnServiceRunning()
        {
            // event log
            string serviceStartedSubject = GetServiceAgentStartedSubject();
            AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", serviceStartedSubject,
                System.Diagnostics.EventLogEntryType.Warning, 1013);

            // send notification
            AsmMailMessage message = new AsmMailMessage(serviceStartedSubject, serviceStartedSubject);

            // There is no FirstPass check and no address-count check, so every call of this
            // handler builds and sends the mail.
            foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
            {
                message.To.Add(address.EmailAddress);
            }

            message.Priority = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentStartedPriority;

            SmNotification.Send(message);

            Context.SetQueryState(SmQueryStates.Running);
        }
    }
}
