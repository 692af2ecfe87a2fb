/*
 * Keeps a shared list of service contexts and polls them on a timer. Initialize holds a lock while
 * it loads the active policy, rebuilds the list and replaces the timer. The list gets one context
 * for each fixed service, plus one per audit agent computer and one per advanced audit agent
 * computer. On each tick, unless initialization is under way, the monitor re-enables or adds audit
 * agent contexts found by discovery, then calls Query on every enabled context. Failures are
 * logged per context, so one failing context does not stop the rest. FirstPass stays true until
 * the first completed pass, and the audit agent time gap check reads it to decide whether to only
 * record a baseline.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Diagnostics;
using System.ServiceProcess;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using SolneLio.AA.Mail;
using SolneLio.AA.Server.Configuration;
using System.Net.Mail;
using SolneLio.AA.Server.DataContext;
using SolneLio.Common.CoreServices;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine.ServiceAgents;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
	public static class SmServiceMonitor
	{
		#region Methods

		/// <summary>
		/// Setting _IsInitializing makes timer ticks return at once while the list is cleared and
		/// refilled. The finally block resets the flag even when policy or service loading throws,
		/// so later ticks still run.
		/// </summary>
		public static void Initialize()
		{
			lock (_SyncRoot)
			{
				_IsInitializing = true;
				try
				{
					SmServiceMonitorPolicyContext.LoadActivePolicy();
					MonitoredAgents.Clear();
					DoLoadMonitoredServices();

					// The previous timer is disposed before DoSetTimer replaces it, so repeated
					// calls do not leave older timers scheduling passes.
					if (_Timer != null)
					{
						_Timer.Change(0,0);
						_Timer.Dispose();
					}
					DoSetTimer();
				}
				finally
				{
					_IsInitializing = false;
				}
			}
		}

		public static void ReLoad()
		{
			Initialize();
			// FirstPass is set after Initialize, so the next pass records fresh baseline record
			// numbers instead of comparing against values from before the reload.
			_FirstPass = true;
		}

		#region Timer

		private static void DoSetTimer()
		{
			// The poll rate is read as minutes. For example, a rate of 5 gives 300000 ms for both
			// the due time and the period, so the first check runs one full interval after setup
			// rather than immediately.
			var interval = new TimeSpan(0, AsmServerConfiguration.Current.ServiceMonitorPollRate, 0);
			_Timer = new Timer(OnTimerTick, null, (int)interval.TotalMilliseconds, (int)interval.TotalMilliseconds);
		}

		private static void OnTimerTick(Object state)
		{
			DoServiceQueries();
		}

		#endregion


		private static void DoServiceQueries()
		{
			// A tick that arrives while Initialize is rebuilding the list returns without checking
			// anything; the next tick picks up the new list.
			if (_IsInitializing)
				return;

			lock (_SyncRoot)
			{
				MsInstrumentation.WriteLogEntry("Checking services...");

				DoLoadNewAgents();

				// The Where is evaluated while the foreach runs. It skips contexts that
				// RemoveServiceContext has disabled, including any that were just re-enabled by
				// DoLoadNewAgents above.
				IEnumerable<SmServiceContext> monitoredObjects = MonitoredAgents.Where(agents => agents.Enabled);

				foreach (SmServiceContext context in monitoredObjects)
				{
					try
					{
						// Each query has its own try, so an exception in one context is logged and
						// written to the event log, and the loop goes on to the next context.
						context.Query();
					}
					catch(Exception e)
					{
						MsInstrumentation.TraceException(e);
						AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", String.Format("{0}", e.Message), EventLogEntryType.Error, SmConst.EVENT_ID_SERVICE_MONITOR_ERROR);
					}
				}

				// FirstPass is cleared only after every enabled context has been queried. As a
				// result, the whole first pass stores record number baselines before any time gap
				// is judged.
				_FirstPass = false;

				MsInstrumentation.WriteLogEntry("Successfully checked services...");
			}
		}

		private static void DoLoadMonitoredServices()
		{
			MsInstrumentation.WriteLogEntry("Loading monitored services...");

			// Each call appends to MonitoredAgents, so Initialize must clear the list first or
			// contexts would be duplicated.
			DoLoadBackupService();
			DoLoadActiveTemplateService();
			DoLoadNotificaitonService();
			DoLoadGPOHistoryService();
			DoLoadAuditAgents();
			DoLoadAdvancedAuditAgents();
			
			MsInstrumentation.WriteLogEntry("Successfully loaded monitored services...");
		}

		private static void DoLoadAuditAgents()
		{
			var computerNames = SmAuditAgentContext.GetServiceComputerNames();

			foreach (var computerName in computerNames)
			{
				var context = new SmAuditAgentContext(computerName);
                MonitoredAgents.Add(context);
			}
		}

		private static void DoLoadAdvancedAuditAgents()
		{
			var computerNames = SmAdvancedAuditAgentContext.GetAdvancedAuditAgentComputerNames();

			foreach (var computerName in computerNames)
			{
				var context = new SmAdvancedAuditAgentContext(computerName);
				MonitoredAgents.Add(context);
			}
		}

		/// <summary>
		/// Contexts for computers no longer returned by discovery are left as they are; this method
		/// only re-enables or adds.
		/// </summary>
		private static void DoLoadNewAgents()
		{
			MsInstrumentation.WriteLogEntry("Loading new auditing agents...");

            var auditAgentComputerNames = SmAuditAgentContext.GetServiceComputerNames();

            foreach (string computerName in auditAgentComputerNames)
			{
                // Matches on computer name and audit agent context type, so an advanced audit agent
                // context on the same computer is not the one re-enabled.
                IEnumerable<SmServiceContext> result = MonitoredAgents.Where(o => o.ComputerName == computerName && o is SmAuditAgentContext && !(o is SmAdvancedAuditAgentContext));

				// If several audit agent contexts match the same computer, only the first one is
				// re-enabled.
				if (result.Count() > 0)
				{
                    SmServiceContext context = result.First();
					context.Enabled = true;
				}
				else
				{
					// A computer that discovery returns for the first time since the last
					// Initialize gets a new, enabled audit agent context, which is queried in this
					// same pass.
					var context = new SmAuditAgentContext(computerName);
                    MonitoredAgents.Add(context);
					MsInstrumentation.WriteLogEntry("New audit agent found on for computer {0}...", new object[]{ computerName });
				}
			}

			MsInstrumentation.WriteLogEntry("Successfully loaded new audit agents...");
		}

		private static void DoLoadGPOHistoryService()
		{
			MonitoredAgents.Add(new SmGPOHistoryServiceContext());
		}

		private static void DoLoadNotificaitonService()
		{
			MonitoredAgents.Add(new SmNotificationServiceContext());
		}

		private static void DoLoadActiveTemplateService()
		{
			MonitoredAgents.Add(new SmATRepairConfigServiceContext());
		}

		private static void DoLoadBackupService()
		{
			MonitoredAgents.Add(new SmObjectLevelBackupSeviceContext());
		}


		#endregion

		#region Properties

		public static bool FirstPass
		{
			get { return _FirstPass; }
			set { _FirstPass = value; }
		}

		/// <summary>
		/// Assigning a new list replaces the one that timer passes iterate.
		/// </summary>
		public static List<SmServiceContext> MonitoredAgents
		{
			get { return _MonitoredAgents; }
			set { _MonitoredAgents = value; }
		}

		/// <summary>
		/// Disables rather than removes, so the context keeps its state and can be re-enabled by
		/// the next discovery pass. Only the given context is affected.
		/// </summary>
		public static void RemoveServiceContext(SmServiceContext context)
		{
            MsInstrumentation.WriteLogEntry("Removing service state context...");

            // A context that is not in the list leaves nothing changed; the two log lines are
            // still written.
            IEnumerable<SmServiceContext> result = MonitoredAgents.Where(c => c == context);
            if (result.Count() > 0)
                result.First().Enabled = false;

            MsInstrumentation.WriteLogEntry("Successfully removed service state context...");
		}

		#endregion

		#region Fields

		private static Timer _Timer;

		private static bool _IsInitializing;

		/// <summary>
		/// The lock serialises Initialize and polling passes, so the list is not rebuilt while it
		/// is being iterated.
		/// </summary>
		private static readonly object _SyncRoot = new object();

		/// <summary>
		/// Starts true so the very first pass after start-up only records baselines.
		/// </summary>
		private static bool _FirstPass = true;

		private static List<SmServiceContext> _MonitoredAgents = new List<SmServiceContext>(); 

		#endregion
	}
}
