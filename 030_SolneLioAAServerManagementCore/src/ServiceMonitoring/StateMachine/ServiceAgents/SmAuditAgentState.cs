/*
 * Base state for the audit agent service on one computer, paired with its service context. Execute
 * returns at once when the context reports the service is not monitored; otherwise it calls
 * ExecuteCore, which does nothing here and which derived classes can override. The protected
 * helpers give those classes several tools: a service status query that dispatches to overridable
 * transition hooks, a time gap check of the computer's Security event log data in the database,
 * e-mail sending, and subject formatting. Record numbers and notification flags are kept on the
 * context, so they persist from one monitoring pass to the next.
 */
using System;
using System.Data;
using System.ServiceProcess;
using System.Threading;
using System.Net.Mail;
using SolneLio.AA.Mail;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine.ServiceAgents;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring;

using SolneLio.Common.CoreServices;

using System.Text;
using System.Linq;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine.ServiceAgents
{
	public class SmAuditAgentState : ISmServiceState
	{
		#region Construction

		public SmAuditAgentState(string computerName, SmServiceContext context)
		{
			ComputerName = computerName;
			Context = context;
		}

		#endregion

		#region Constants

		public const string SERVICE_AGENT_NAME = "SLAgentSvc";
		public const string DB_DOWN_MSG =  "Unable to Access the Active Administrator database {0} on {1}.";

		#endregion

		#region Properties

		public string ComputerName { get; set; }

		public SmServiceContext Context { get; set; }

		#endregion

		#region Methods

		#region Query

		/// <summary>
		/// The closing log line reports _ServiceStatus as ExecuteCore left it. If no status query
		/// ran, this is the enum's default value.
		/// </summary>
		public void Execute()
		{

            if (!Context.IsServiceMonitored)
                return;

            MsInstrumentation.WriteLogEntry("Checking service {0} on computer {1}...",
				new object[]{ SERVICE_AGENT_NAME, ComputerName });

            ExecuteCore();

			MsInstrumentation.WriteLogEntry("Service {0} checked on computer {1} successfully. Status: {2}",
							new object[] { SERVICE_AGENT_NAME, ComputerName, _ServiceStatus });
		}

        protected virtual void ExecuteCore()
        { 
            //do nothing...
        }

        #region Time Gap

		public TimeSpan TimeGap { get; set; }

		public bool TimeGapExceeded { get; set; }

		/// <summary>
		/// On the first pass this only stores the Security log's highest record number on the
		/// context. Later passes work out how long ago the last event was written and whether the
		/// agent has stopped adding records.
		/// </summary>
		protected void DoTimeGapQuery()
		{
			if (!SmServiceMonitorPolicyContext.ActivePolicy.CheckAuditAgentDBConnection)
				return;

			MsInstrumentation.WriteLogEntry("Getting time gap for computer {0}...", new object[] { ComputerName });

			try
			{
				using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
				{
					// If the computer has no Security log row, nothing changes, so TimeGap and
					// TimeGapExceeded keep their previous values.
					var result = dataContext.ComputerEventLogs
						.Where(log => log.Computer.ComputerName == ComputerName && log.EventLog == "Security")
						.FirstOrDefault();

					if (result != null)
					{
						if (SmServiceMonitor.FirstPass)
						{
							if (result.MaxRecordNumber.HasValue)
								Context.LastMaxRecordNumber = result.MaxRecordNumber.Value;
						}
						else
						{
							// A null MaxTimeGenerated makes this cast throw. The catch below then
							// reports it with the database-unreachable message.
							DateTime max = (DateTime)result.MaxTimeGenerated;

							MsInstrumentation.WriteLogEntry("Last: {0}", new object[] { max.TimeOfDay.ToString() });

							DateTime now = DateTime.UtcNow;

							//Calculate the time gap.
							TimeGap = now.Subtract(max);

							MsInstrumentation.WriteLogEntry("Time gap: {0}", new object[] { TimeGap.TotalMinutes });

                            MsInstrumentation.WriteLogEntry("Last Max Record: {0}", new object[] { Context.LastMaxRecordNumber });
                            MsInstrumentation.WriteLogEntry("Current Max Record: {0}", new object[] { result.MaxRecordNumber.Value });
										
                            //If the time gap has passed the threshold, but the audit agent is still updating the database check to
                            // ensure that the Record Number has not incremented since the last query
							if (TimeGap.TotalMinutes > SmServiceMonitorPolicyContext.ActivePolicy.EventThreshold)
							{
								if (result.MaxRecordNumber.Value == Context.LastMaxRecordNumber)
								{
									MsInstrumentation.WriteLogEntry("Time gap exceeded threshold.");

									TimeGapExceeded = true;
								}
								else
								{
									TimeGapExceeded = false;
									Context.TimeGapExceededNotificationSent = false;
								}
							}
							else
							{
								TimeGapExceeded = false;
								Context.TimeGapExceededNotificationSent = false;
							}

							// The baseline moves forward on every later pass, so the next
							// comparison is always against the previous pass.
							Context.LastMaxRecordNumber = result.MaxRecordNumber.Value;

							MsInstrumentation.WriteLogEntry("Successfully got time gap for computer: {0}; Time gap exceed threshold {1} Time gap: {2}...",
								new object[]{ComputerName, TimeGapExceeded, TimeGap});
						}
					}
				}
			}
			catch (Exception e)
			{
				// Any exception in the block, not only a connection failure, is reported with the
				// database-down message and event id.
				string msg = string.Format(DB_DOWN_MSG, AsmDataConnectionString.DatabaseName, AsmDataConnectionString.DatabaseServer);

				MsInstrumentation.WriteLogEntry(msg);
				MsInstrumentation.TraceException(e);
				AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", msg, System.Diagnostics.EventLogEntryType.Error, SmConst.DATABASE_DOWN_ERROR);
			}
		}

        #endregion 

		protected SmServiceStatus ServiceStatus
		{
			get { return _ServiceStatus; }
			set { _ServiceStatus = value; }
		}

		/// <summary>
		/// StartPending and StopPending re-query once after 500 ms; a service still pending then
		/// is left for the next monitoring pass.
		/// </summary>
		protected void DoServiceQuery()
		{
			try
			{
				// A new controller is created for each query. Reading Status can throw when the
				// computer or the service cannot be reached, which leads to the catch below.
				ServiceController controller = new ServiceController(SERVICE_AGENT_NAME, ComputerName);
				switch (controller.Status)
				{
					case ServiceControllerStatus.Running:
						_ServiceStatus = SmServiceStatus.Running;
						OnServiceRunning();
						break;
					case ServiceControllerStatus.StartPending:
						_ServiceStatus = SmServiceStatus.StartPending;
						OnDoStartPending();
						break;
					case ServiceControllerStatus.Stopped:
						_ServiceStatus = SmServiceStatus.Stopped;
						OnServiceStopped();
						break;
					case ServiceControllerStatus.StopPending:
						_ServiceStatus = SmServiceStatus.StopPending;
						OnServiceStopPending();
						break;
					default:
						_ServiceStatus = SmServiceStatus.Unknown;
						OnServiceUnknown();
						break;
				}
			}
			catch (Exception e)
			{
                MsInstrumentation.TraceException(e);

                // If the database says the agent is not installed, or has no record of the
                // computer, the context is disabled instead of being reported as unavailable.
                if ( !IsAgentInstalled(ComputerName ))
                {
                    SmServiceMonitor.RemoveServiceContext(Context);
                }
                else
                {
                    _ServiceStatus = SmServiceStatus.Unvailable;
                    AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", 
                        string.Format("The service agent was not found on server {0}. Error: {1}", ComputerName, e.Message), 
                        System.Diagnostics.EventLogEntryType.Warning, 1004);

                    MsInstrumentation.WriteLogEntry("Audit agent {0} was not found on computer {1}...",
                        new object[] { SERVICE_AGENT_NAME, ComputerName });
                }

			}
		}

        private bool IsAgentInstalled(string computerName)
        {
            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                // Computer names are matched case-insensitively.
                Computer computer = dataContext.Computers.Where(comp => string.Compare(comp.ComputerName, ComputerName, true) == 0 ).FirstOrDefault();

                if (computer == null)
                {
                    //computer does not have a record within the database ignore it and swallow the exception...
                    return false;
                }

                return computer.IsInstalled;
            }
        }

		#endregion

		#region State Machine Transitions

		#region Service Transitions

		protected virtual void OnServiceUnvailable()
		{
			//do nothing..
		}

		protected virtual void OnServiceUnknown()
		{
			//do nothing..
		}

		protected virtual void OnServiceStopPending()
		{
			RequeryAfterDelay();
		}

		protected virtual void OnServiceStopped()
		{
			//do nothing...
		}

		protected virtual void OnDoStartPending()
		{
			RequeryAfterDelay();
		}

		/// <summary>
		/// The _Requerying flag limits this to one extra query. If the service is still pending
		/// after 500 ms, the nested call reaches this method again and returns at once. The sleep
		/// blocks the calling thread for that time.
		/// </summary>
		private void RequeryAfterDelay()
		{
			if (_Requerying)
				return;

			_Requerying = true;
			try
			{
				Thread.Sleep(500);
				DoServiceQuery();
			}
			finally
			{
				_Requerying = false;
			}
		}

		protected virtual void OnServiceRunning()
		{
			//do nothing...
		}

		#endregion

		#region Time Gap Transition

		/// <summary>
		/// The time gap warning always goes to the event log. E-mail is sent only when the policy
		/// lists addresses, and it is throttled by the context's last-sent time and sent flag.
		/// </summary>
		protected virtual void OnTimeGapExceeded()
		{
			MsInstrumentation.WriteLogEntry("Processing time gap exceeded...");

			string subject = GetServiceAgentBehindSubject();

			string message = subject;

			if (SmServiceMonitorPolicyContext.ActivePolicy.SendDetails)
			{
				MsInstrumentation.WriteLogEntry("Getting service description...");

				SmServiceConfigurationDesc desc = SmServiceConfigurationDesc.GetServiceDescription(ComputerName, SERVICE_AGENT_NAME);
				string value = DoFormatVerboseMessage(desc);
				// Details are appended only when the policy asks for them. An empty description
				// still adds a fallback line through DoFormatVerboseMessage.
				message = string.Format("{0} {1}", message, value);

				MsInstrumentation.WriteLogEntry("Service description successfully...");
			}

			//do create the event log entry 
			AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service",
				message, System.Diagnostics.EventLogEntryType.Warning, 1014);

			if (SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses.Count > 0 )
			{
				MsInstrumentation.WriteLogEntry("Sending email notifications...");

				var timeSpan = DateTime.UtcNow - Context.LastTimeGapExceededNotificationSent;

				MsInstrumentation.WriteLogEntry("Checking email notification frequency...");
				MsInstrumentation.WriteLogEntry("Time span between last notification and is: {0}...", new object[] { timeSpan.TotalMinutes });
				MsInstrumentation.WriteLogEntry("Time gap exceeded notification already sent: {0}...", new object[] { Context.TimeGapExceededNotificationSent });
				MsInstrumentation.WriteLogEntry("Single notification mode: {0}...", new object[] { SmServiceMonitorPolicyContext.ActivePolicy.SingleNotification });				
			
                // Either enough hours have passed since the last e-mail or none is recorded as
                // sent. For example, with a frequency of 4 and a last e-mail 5 hours ago, sending
                // goes ahead, subject to the single-notification check below.
                if ((timeSpan.TotalHours >= SmServiceMonitorPolicyContext.ActivePolicy.NotificationFrequency) ||
					(!Context.TimeGapExceededNotificationSent))
				{
					// In single-notification mode, once a notification has been sent no further
					// one goes out. Another is allowed only after DoTimeGapQuery resets the sent
					// flag, which happens when records advance or the gap falls within the
					// threshold.
					if (!(SmServiceMonitorPolicyContext.ActivePolicy.SingleNotification && Context.TimeGapExceededNotificationSent ))
					{
						MsInstrumentation.WriteLogEntry("Sending notifications...");

						MailPriority priority = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentBehindPriority;

                        DoSendNotifications(subject, message, priority);

                        Context.LastTimeGapExceededNotificationSent = DateTime.UtcNow;
                        Context.TimeGapExceededNotificationSent = true;

                        MsInstrumentation.WriteLogEntry("Notifications sent successfully...");
                    }
				}
			}
		}

		#endregion

        #endregion

        #region Helper Methods

        protected ServiceStartMode GetStartupMode()
        {
            // Start types other than automatic, manual and disabled are not matched, so they come
            // back as Disabled.
            ServiceStartMode result = ServiceStartMode.Disabled;

            CService cService = new CService(ComputerName, SERVICE_AGENT_NAME);

            switch (cService.StartType)
            {
                case ServiceStartTypeEnum.SERVICE_AUTO_START:
                    result = ServiceStartMode.Automatic;
                    break;
                case ServiceStartTypeEnum.SERVICE_DEMAND_START:
                    result = ServiceStartMode.Manual;
                    break;
                case ServiceStartTypeEnum.SERVICE_DISABLED:
                    result = ServiceStartMode.Disabled;
                    break;
            }

            return result;
        }

		protected void DoSendNotifications(string subject, string message, MailPriority priority)
		{
			// One message is built with every policy address as a recipient, so a single Send
			// reaches them all.
			AsmMailMessage mailMessage = new AsmMailMessage(subject, message);
			mailMessage.Priority = priority;

			foreach (AsmServiceMonitorPolicyEmailAddress address in SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
			{
				mailMessage.To.Add(address.EmailAddress);
			}

			SmNotification.Send(mailMessage);
		}

		protected string DoFormatVerboseMessage(SmServiceConfigurationDesc desc)
		{
			StringBuilder builder = new StringBuilder();

			// This adds blank lines that separate the details from the subject text they are
			// appended to.
			builder.AppendLine("\n");

			if (!desc.IsEmpty)
			{
				builder.AppendLine(string.Format("Service {0} Information:", desc.DisplayName));
				builder.AppendLine(string.Format("Service Name: {0}", desc.ServiceName));
				builder.AppendLine(string.Format("Status: {0}", desc.Status.ToString()));
				builder.AppendLine(string.Format("Startup Account: {0}", desc.StartupAccount));

				builder.AppendLine(string.Format("Database Server: {0}", AsmDataConnectionString.DatabaseServer));
				builder.AppendLine(string.Format("Database Name: {0}", AsmDataConnectionString.DatabaseName));

				builder.AppendLine(string.Format("Time Discovered: {0}", desc.TimeDiscovered.ToString()));
				builder.AppendLine(string.Format("Time Discovered (UTC): {0}", desc.TimeDiscovered.ToUniversalTime()));
			}
			else
			{
				builder.AppendLine("Unable to retrieve service information.");
			}

			return builder.ToString();
		}

		/// <summary>
		/// The three subject builders fill the same placeholders from the policy's template;
		/// placeholders that are not in the template leave it unchanged. %ServiceStatus% uses the
		/// status from the most recent service query.
		/// </summary>
		protected string GetServiceAgentStoppedSubject()
		{
            string result = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentStoppedSubject;

			result = result.Replace("%ServerName%", ComputerName);
			result = result.Replace("%ServiceName%", SERVICE_AGENT_NAME);
			result = result.Replace("%ServiceStatus%", ServiceStatus.ToString());
			return result;
		}

		protected string GetServiceAgentStartedSubject()
		{
			string result = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentStartedSubject;

			result = result.Replace("%ServerName%", ComputerName);
			result = result.Replace("%ServiceName%", SERVICE_AGENT_NAME);
			result = result.Replace("%ServiceStatus%", ServiceStatus.ToString());

			return result;
		}

        protected string GetServiceAgentBehindSubject()
        {
            string result = SmServiceMonitorPolicyContext.ActivePolicy.AuditAgentBehindSubject;

            result = result.Replace("%ServerName%", ComputerName);
            result = result.Replace("%ServiceName%", SERVICE_AGENT_NAME);
            result = result.Replace("%ServiceStatus%", ServiceStatus.ToString());

            return result;
        }


		#endregion
		#endregion

		#region Fields

		private SmServiceStatus _ServiceStatus;
		/// <summary>
		/// Set only while RequeryAfterDelay runs, so a pending status seen during the re-query does
		/// not start another one.
		/// </summary>
		private bool _Requerying;

		#endregion
	}
}
