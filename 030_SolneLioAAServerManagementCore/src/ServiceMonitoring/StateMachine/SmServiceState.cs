/*
 * Checks one Windows service on a possibly remote computer and runs a status-specific handler that
 * derived states override. Execute exits early unless the context marks the service as monitored.
 * QueryService finds the service by name, maps its controller status to SmServiceStatus, stores
 * it, and calls the matching virtual On* handler. The three pending handlers sleep and re-query. A
 * paused service with automatic startup triggers an email and a Paused query state on the shared
 * context. The remaining helpers build notifications, verbose description text and subjects from
 * the active policy's templates.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using SolneLio.AA.Auditing;
using SolneLio.AA.Mail;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Maintenance;
using SolneLio.Common.CoreServices;
using SolneLio.AA.DB;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine
{
	/// <summary>
	/// State base class
	/// </summary>
	public abstract class SmServiceState : ISmServiceState
	{
		#region --Constants--

		/// <summary>
		/// Placeholder {0} takes the service name and {1} the computer name; OnServicePaused uses
		/// the result as both subject and body.
		/// </summary>
		public const string PAUSED_MSG = "The {0} service on server {1} is in a Paused state.";

		#endregion

		#region --Members--

		SmServiceStatus _ServiceStatus;
		/// <summary>
		/// Starts as Unknown; in this class it is read and written only through the State property.
		/// </summary>
		SmQueryStates _State = SmQueryStates.Unknown;
		/// <summary>
		/// True while RequeryAfterDelay is running, so a nested pending handler reached from its
		/// QueryService returns instead of sleeping and querying again.
		/// </summary>
		bool _Requerying;

		#endregion

		#region --Constructors--

		protected SmServiceState(string serviceName, SmServiceContext context)
		{
			ServiceName = serviceName;
			Context = context;
		}

		#endregion

		#region --Methods--

		public virtual void Execute()
		{
			// When the service is unmonitored, nothing is queried or logged, and the stored status
			// keeps whatever value it last had.
			if (Context.IsServiceMonitored == false)
				return;

			MsInstrumentation.WriteLogEntry("Checking service {0}...", ServiceName);

			QueryService();

			// If the service was not found, the logged status is the value from an earlier query.
			MsInstrumentation.WriteLogEntry("Service {0} checked successfully. Status: {1}", ServiceName, _ServiceStatus);
		}

		protected virtual void OnServiceStartPending()
		{
			// The pending handlers wait one second and then re-query, so the service is checked
			// again once it settles. QueryService can call back into them; a service still pending
			// after that single re-query is left for the next monitoring pass.
			RequeryAfterDelay();
		}

		private void RequeryAfterDelay()
		{
			// Example: StartPending leads to a sleep and a re-query; if that still reports
			// StartPending, the nested handler returns here, so recursion stays one level deep.
			if (_Requerying)
				return;

			_Requerying = true;
			try
			{
				// Blocks the calling thread, so each pending service adds one second to the pass.
				Thread.Sleep(1000);

				QueryService();
			}
			finally
			{
				// Reset in finally so that an exception from QueryService does not leave later
				// re-queries permanently disabled.
				_Requerying = false;
			}
		}

		protected virtual void OnServiceUnknown()
		{
			
		}

		protected virtual void OnServiceStopPending()
		{
			
		}

		protected virtual void OnServiceContinuePending()
		{
			RequeryAfterDelay();
		}

		protected virtual void OnServicePausePending()
		{
			RequeryAfterDelay();
		}

		protected virtual void OnServicePaused()
		{
			// Reads the configured start type; any type other than Automatic, Manual or Disabled
			// comes back as Disabled.
			ServiceStartMode mode = GetStartupMode();

			if (mode == ServiceStartMode.Automatic)
			{
				// No mail goes out on the monitor's first pass, but the Paused query state below
				// is still recorded.
				if (SmServiceMonitor.FirstPass == false)
				{
					string unpausedMsg =
						String.Format(PAUSED_MSG,
							ServiceName,
							Context.ComputerName);

					AsmMailMessage unpausedNotification =
							new AsmMailMessage(unpausedMsg, unpausedMsg);

					foreach (AsmServiceMonitorPolicyEmailAddress address in
						SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
					{
						unpausedNotification.To.Add(address.EmailAddress);
					}

					SmNotification.Send(unpausedNotification);
				}

				Context.SetQueryState(SmQueryStates.Paused);
			}
			else
			{
				// A paused service whose startup is Manual or Disabled is recorded as unavailable
				// instead of paused.
				Context.SetQueryState(SmQueryStates.Unvailable);
			}
		}

		protected virtual void OnServiceUnvailable()
		{
			
		}

		protected virtual void OnServiceStopped()
		{
			
		}

		protected virtual void OnServiceRunning()
		{
			
		}

		#endregion

		#region --Properties--

		public SmServiceContext Context
		{
			get;
			set;
		}

		public String ServiceName
		{
			get;
			set;
		}

		public SmQueryStates State
		{
			get
			{
				return _State;
			}
			set
			{
				_State = value;
			}
		}

		public SmServiceStatus ServiceStatus
		{
			get
			{
				return _ServiceStatus;
			}
			set
			{
				_ServiceStatus = value;
			}
		}

		protected void QueryService()
		{
			// Lists every service on the target computer on each query; the name match below
			// ignores case.
			ServiceController[] controllers = ServiceController.GetServices(Context.ComputerName);

			ServiceController serviceController = controllers.Where(service =>
				string.Compare(service.ServiceName, ServiceName, true) == 0).FirstOrDefault();

			if (serviceController != null)
			{
				// Stored before the switch so handlers read the new value through ServiceStatus.
				_ServiceStatus = DoParseServiceStatus(serviceController.Status);

				switch (ServiceStatus)
				{
					case SmServiceStatus.Running:
						OnServiceRunning(); break;

					case SmServiceStatus.Stopped:
						OnServiceStopped(); break;

					case SmServiceStatus.Unvailable:
						OnServiceUnvailable(); break;

					case SmServiceStatus.Paused:
						OnServicePaused(); break;

					case SmServiceStatus.PausePending:
						OnServicePausePending(); break;

					case SmServiceStatus.ContinuePending:
						OnServiceContinuePending(); break;

					case SmServiceStatus.StartPending:
						OnServiceStartPending(); break;

					case SmServiceStatus.StopPending:
						OnServiceStopPending(); break;

					case SmServiceStatus.Unknown:
						OnServiceUnknown(); break;

					default:
						_ServiceStatus = SmServiceStatus.Unvailable; break;
				}
			}
			else
			{
				// A missing service is only logged and written as warning event 1003; the stored
				// status is left unchanged and no handler runs.
				MsInstrumentation.WriteLogEntry("Service {0} is not installed...", ServiceName);
				AsmInstrumentation.WriteEventEntry(
					"Active Administrator Maintenance Service", 
					string.Format("Service {0} is not installed.", ServiceName),
					EventLogEntryType.Warning, 1003);
			}
		}

		private SmServiceStatus DoParseServiceStatus(ServiceControllerStatus scStatus)
		{
			switch (scStatus)
			{
				case ServiceControllerStatus.ContinuePending:
					return (SmServiceStatus.ContinuePending);
				case ServiceControllerStatus.Paused:
					return (SmServiceStatus.Paused);
				case ServiceControllerStatus.PausePending:
					return (SmServiceStatus.PausePending);
				case ServiceControllerStatus.Running:
					return (SmServiceStatus.Running);
				case ServiceControllerStatus.StartPending:
					return (SmServiceStatus.StartPending);
				case ServiceControllerStatus.Stopped:
					return (SmServiceStatus.Stopped);
				case ServiceControllerStatus.StopPending:
					return (SmServiceStatus.StopPending);
				default:
					// Any controller status without a matching case is treated as unavailable.
					return (SmServiceStatus.Unvailable);
			}
		}

		protected ServiceStartMode GetStartupMode()
		{
			// Stays Disabled if the start type matches none of the cases.
			ServiceStartMode startMode = ServiceStartMode.Disabled;

			CService service = new CService(Context.ComputerName, ServiceName);
			switch (service.StartType)
			{
				case ServiceStartTypeEnum.Automatic:
					startMode = ServiceStartMode.Automatic;
					break;
				case ServiceStartTypeEnum.Manual:
					startMode = ServiceStartMode.Manual;
					break;
				case ServiceStartTypeEnum.Disabled:
					startMode = ServiceStartMode.Disabled;
					break;
			}

			return (startMode);
		}

		/// <summary>
		/// Sends one message addressed to every email address in the active policy; unlike the
		/// paused notice, it sets the given priority.
		/// </summary>
		protected void DoSendNotifications(string subject, string message, MailPriority priority)
		{
			AsmMailMessage notification =
					new AsmMailMessage(subject, message);

			foreach (AsmServiceMonitorPolicyEmailAddress address in
				SmServiceMonitorPolicyContext.ActivePolicy.EmailAddresses)
			{
				notification.To.Add(address.EmailAddress);
			}

			notification.Priority = priority;

			SmNotification.Send(notification);
		}

		protected string DoFormatVerboseMessage(SmServiceConfigurationDesc desc)
		{
			StringBuilder message = new StringBuilder();

			// Appending "\n" and then a line terminator puts a blank gap ahead of the details.
			message.AppendLine("\n"); // empty line

			// A description marked empty yields only the fallback sentence after the blank gap.
			if (desc.IsEmpty == false)
			{
				message.AppendLine(String.Format("Service {0} Information:", desc.DisplayName));
				message.AppendLine(String.Format("Service Name: {0}", desc.ServiceName));
				message.AppendLine(String.Format("Status: {0}", desc.Status.ToString()));				
				message.AppendLine(String.Format("Startup Account: {0}", desc.StartupAccount));
				message.AppendLine(String.Format("Time Discovered: {0}", desc.TimeDiscovered.ToString()));
				// ToUniversalTime treats a time of unspecified kind as local before converting it.
				message.AppendLine(String.Format("Time Discovered (UTC): {0}", desc.TimeDiscovered.ToUniversalTime().ToString()));
			}
			else
			{
				message.AppendLine("Unable to retrieve service information.");
			}

			return (message.ToString());
		}

		protected string GetServiceStoppedSubject()
		{
			// Replace matches tokens case-sensitively; for example, "%ServiceName% on
			// %ServerName%: %ServiceStatus%" becomes "Svc1 on Host1: Stopped".
			string subject = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStoppedSubject;
			subject = subject.Replace("%ServerName%", Context.ComputerName);
			subject = subject.Replace("%ServiceName%", ServiceName);
			// Uses the status from the most recent query, so call this after QueryService.
			subject = subject.Replace("%ServiceStatus%", ServiceStatus.ToString());
			return (subject);
		}

		protected string GetServiceStartedSubject()
		{
			string subject = SmServiceMonitorPolicyContext.ActivePolicy.ServiceStartedSubject;
			subject = subject.Replace("%ServerName%", Context.ComputerName);
			subject = subject.Replace("%ServiceName%", ServiceName);
			subject = subject.Replace("%ServiceStatus%", ServiceStatus.ToString());
			return (subject);
		}

		#endregion
	}
}
