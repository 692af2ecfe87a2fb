/*
 * Holds the service monitoring policy in a static property that the monitor and the agent states
 * read. It loads the policy by constructing the one named "Default" and records success or failure
 * in both the trace log and the event log.
 */
using System;
using SolneLio.AA.Server.Configuration;
using System.Data.SqlClient;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
	public class SmServiceMonitorPolicyContext
	{
		#region Construction

		public SmServiceMonitorPolicyContext()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Shared by every agent state. Nothing here guards it against being read before
		/// LoadActivePolicy has run.
		/// </summary>
		public static AsmServiceMonitorPolicy ActivePolicy { get; set; }

		#endregion

		#region Methods

		public static void LoadActivePolicy()
		{
			MsInstrumentation.WriteLogEntry("Loading service monitoring policy...");

			try
			{
				// If the constructor throws, the assignment never happens. ActivePolicy then keeps
				// whatever it held before, which is null on the first load, and the failure is
				// only logged.
				ActivePolicy = new AsmServiceMonitorPolicy("Default");

				AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service",
					"The Active Administrator Service Monitoring and Recovery policy was loaded successfully.",
					System.Diagnostics.EventLogEntryType.Information, 1016);

				MsInstrumentation.WriteLogEntry("Service monitoring policy loaded successfully...");
			}
			catch (Exception e)
			{
				// The message, database name and server are passed as arguments to a single format.
				string msg = string.Format("Unable to to load the Active Administrator Service Monitoring and Recovery policy. {0} (Database: {1}, Server: {2})", e.Message, AsmDataConnectionString.DatabaseName, AsmDataConnectionString.DatabaseServer);

				// The message is passed as an argument to a "{0}" format, so braces in the
				// exception text are not read as format items.
				MsInstrumentation.WriteLogEntry("{0}", msg);
				MsInstrumentation.TraceException(e);
				AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", msg, System.Diagnostics.EventLogEntryType.Error, SmConst.LOAD_SM_POLICY_ERROR);
			}
		}

		#endregion

	}
}
