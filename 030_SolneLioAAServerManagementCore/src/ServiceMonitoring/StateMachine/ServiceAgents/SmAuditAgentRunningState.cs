/*
 * Handles one monitored service agent on a given computer while it is in the running state. Each
 * execution checks the time gap, reacts if it is exceeded, and then queries the service. When the
 * service is stopped, the start mode picks the next query state. An automatic-start service may
 * also log a warning event and send email before becoming Stopped.
 */
using System;
using System.Diagnostics;
using System.Net.Mail;
using System.ServiceProcess;
using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine.ServiceAgents
{
  public class SmAuditAgentRunningState : SmAuditAgentState
  {
    public SmAuditAgentRunningState(string computerName, SmServiceContext context)
      : base(computerName, context)
    {
    }

    protected override void ExecuteCore()
    {
      this.DoTimeGapQuery();
      // The time-gap reaction runs before the service query, so it happens even when the query
      // finds the service stopped.
      if (this.TimeGapExceeded)
        this.OnTimeGapExceeded();
      this.DoServiceQuery();
    }

    protected override void OnServiceStopped()
    {
      ServiceStartMode startupMode = this.GetStartupMode();
      // Only an automatic-start service counts as stopped; any other start mode sets the query
      // state to Unvailable with no event or email.
      if (startupMode == ServiceStartMode.Automatic)
      {
        // On the monitor's first pass no event or email is produced, but the state still becomes
        // Stopped.
        if (!SmServiceMonitor.FirstPass)
        {
          string serviceAgentStoppedSubject = this.GetServiceAgentStoppedSubject();
          // The subject alone becomes the email subject; eventText, with details appended when
          // SendDetails is set, is both event text and email body.
          string eventText = serviceAgentStoppedSubject;
          if (SmServiceMonitorPolicyContext.ActivePolicy.SendDetails)
          {
            SmServiceConfigurationDesc serviceDescription = SmServiceConfigurationDesc.GetServiceDescription(this.ComputerName, SERVICE_AGENT_NAME);
            string verboseMessage = this.DoFormatVerboseMessage(serviceDescription);
            eventText = string.Format("{0} {1}", eventText, verboseMessage);
          }
          AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", eventText, EventLogEntryType.Warning, SmConst.EVENT_ID_SERVICE_STOPPED);
          // Email goes out only when the active policy lists at least one address, and only then
          // is the UTC send time recorded on the context.
          if (SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses.Count > 0)
          {
            MailPriority priority = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentStoppedPriority;
            this.DoSendNotifications(serviceAgentStoppedSubject, eventText, priority);
            this.Context.LastNotificationSent = DateTime.UtcNow;
          }
        }
        this.Context.SetQueryState(SmQueryStates.Stopped);
      }
      else
        this.Context.SetQueryState(SmQueryStates.Unvailable);
    }
  }
}
