/*
 * Monitors the audit agent of one computer and lists the agent computers to monitor. Its states
 * are keyed to the computer name rather than a service name. Monitoring needs both the policy flag
 * and that computer's SAMEnabled flag in the database. GetServiceComputerNames returns the agent
 * computer names of installed rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine.ServiceAgents;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
	public class SmAuditAgentContext : SmServiceContext
	{
		public SmAuditAgentContext(string computerName)
		{
			ComputerName = computerName;

			// No Paused state is registered here, so switching to Paused throws.
			States.Add(SmQueryStates.Unknown, new SmAuditAgentUnknownState(ComputerName, this));
			States.Add(SmQueryStates.Running, new SmAuditAgentRunningState(ComputerName, this));
			States.Add(SmQueryStates.Stopped, new SmAuditAgentStoppedState(ComputerName, this));
			States.Add(SmQueryStates.Unvailable, new SmAuditAgentUnvailableState(ComputerName, this));

			ActiveState = States[SmQueryStates.Unknown];
		}

		public override bool IsServiceMonitored
		{
			get
			{
				// The policy is checked first, so the database is only queried when the policy
				// allows monitoring.
				if (!SmServiceMonitorPolicyContext.ActivePolicy.MonitorAuditAgentService)
				{
					return false;
				}

				return IsServiceMonitoringEnabled(ComputerName);
			}
		}

		private bool IsServiceMonitoringEnabled(string computerName)
		{
			try
			{
				using (AsmComputerDataContext computerDataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
				{
					// Tracking is turned off before the first query, which makes this context
					// read-only. It must be set before any query runs.
					computerDataContext.DeferredLoadingEnabled = true;
					computerDataContext.ObjectTrackingEnabled = false;

					// Names match without regard to case, and only the first matching row is used.
					// With no row, control falls through to return false.
					SolneLio.AA.Server.DataContext.Computer computer = computerDataContext.Computers.Where(comp => string.Compare(comp.ComputerName, computerName, true) == 0).FirstOrDefault();
					if (computer != null)
					{
						return computer.SAMEnabled;
					}
				}
			}
			catch (Exception exc)
			{
				// Any database failure is logged with event id 1005, and the computer is then
				// reported as not monitored.
				string message = string.Format("Error occurred while checking if the audit agent is present in the database. {0}", exc.Message);
				MsInstrumentation.WriteLogEntry(message);
				MsInstrumentation.TraceException(exc);
				AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, 
												   System.Diagnostics.EventLogEntryType.Error, 1005);
			}
			
			return false;
		}

		public static List<string> GetServiceComputerNames()
		{
			List<string> computerNames = new List<string>();
			IQueryable<SolneLio.AA.Server.DataContext.Computer> query;

			//Loading the collection of the computers from the database
			try
			{
                MsInstrumentation.WriteLogEntry("Getting audit agent computer names...");
				using (AsmComputerDataContext computerDataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
				{
					computerDataContext.DeferredLoadingEnabled = true;
					computerDataContext.ObjectTrackingEnabled = false;

					// Rows with a null or empty AgentComputerName are skipped. The list holds
					// agent names, not ComputerName, and keeps duplicates.
					query = from comp in computerDataContext.Computers
							where comp.IsInstalled && comp.AgentComputerName != null && comp.AgentComputerName.Length > 0
							select comp;

					foreach (Computer computer in query)
					{
						computerNames.Add(computer.AgentComputerName);
					}
				}
			}
			catch (Exception exc)
			{
				// Names read before the failure stay in the list and are returned, and the closing
				// log entry still runs.
				string message = "Failed to load audit agent computer names from the database.";
				AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message,
												   System.Diagnostics.EventLogEntryType.Error, 1009);
				MsInstrumentation.WriteLogEntry(message);
				MsInstrumentation.TraceException(exc);


			}

			MsInstrumentation.WriteLogEntry("Finished getting audit agent computer names...");

			return computerNames;
		}
	}
}
