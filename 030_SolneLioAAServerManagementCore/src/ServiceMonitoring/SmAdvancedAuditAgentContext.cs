/*
 * Monitors an agent service on a named computer and finds which installed computers run it. The
 * constructor registers four states and starts in Unknown, and a policy flag decides monitoring.
 * GetAdvancedAuditAgentComputerNames reads installed computers from the database and asks each
 * one's service control manager whether the service exists. A failure on one computer is kept
 * apart from a failure loading the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
    public class SmAdvancedAuditAgentContext : SmServiceContext
    {
        const string SERVCIE_NAME = "SiSvc";

        public SmAdvancedAuditAgentContext(string computerName)
        {
            ComputerName = computerName;

            // No Paused state is registered, so SetQueryState(SmQueryStates.Paused) on this
            // context throws InvalidOperationException.
            States.Add(SmQueryStates.Unknown, new SmServiceUnknownState(SERVCIE_NAME, this));
            States.Add(SmQueryStates.Running, new SmServiceRunningState(SERVCIE_NAME, this));
            States.Add(SmQueryStates.Stopped, new SmServiceStoppedState(SERVCIE_NAME, this));
            States.Add(SmQueryStates.Unvailable, new SmServiceUnvailableState(SERVCIE_NAME, this));

            ActiveState = States[SmQueryStates.Unknown];
        }

        public override bool IsServiceMonitored
        {
            get { return SmServiceMonitorPolicyContext.ActivePolicy.MonitorAdvancedAuditAgentService; }
        }

        /// <summary>
        /// Returns installed computers that also host the service. A machine that cannot be reached
        /// is logged and skipped; on any other failure the names gathered so far are returned and
        /// the error is logged.
        /// </summary>
        public static List<string> GetAdvancedAuditAgentComputerNames()
        {
            List<string> computerNames = new List<string>();
            IQueryable<Computer> query;

            //Loading the collection of computers from the database
            try
            {
                using (AsmComputerDataContext computerDataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
                {
                    // The query is deferred and only runs against the database when the foreach
                    // enumerates it, still inside the using block while the data context is open.
                    query = from comp in computerDataContext.Computers
                            where comp.IsInstalled
                            select comp;

                    foreach (Computer computer in query)
                    {
                        // This inner try keeps one failing computer from ending the loop: if the
                        // second of three throws, the first and third can still be added.
                        try
                        {
                            if (IsAdvancedAuditAgentInstalled(computer.ComputerName))
                            {
                                computerNames.Add(computer.ComputerName);
                            }
                        }
                        catch (Exception computerException)
                        {
                            MsInstrumentation.WriteLogEntry("Failed to read the service list of computer " + computer.ComputerName + ".");
                            MsInstrumentation.TraceException(computerException);
                        }
                    }
                }
            }
            catch(Exception exception)
            {
                // Event id 1009 is the same id the audit agent lookup writes when its computer
                // list fails to load.
                string message = "Failed to load audit agent computer names from the database.";
                MsInstrumentation.WriteLogEntry(message);
                MsInstrumentation.TraceException(exception);
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message,
                                                   System.Diagnostics.EventLogEntryType.Error, 1009);
            }

            return computerNames;
        }

        /// <summary>
        /// Throws if the service list on the remote machine cannot be read; the caller logs it and
        /// skips that machine.
        /// </summary>
        static bool IsAdvancedAuditAgentInstalled(string computerName)
        {
            // This contacts the remote machine and throws when it cannot be reached or its
            // services cannot be listed, which the caller's inner catch handles.
            ServiceController[] remoteServices = ServiceController.GetServices(computerName);

            // The comparison ignores case, so "sisvc" or "SISVC" on the remote machine also counts
            // as installed.
            var SIScvServices = from service in remoteServices
                                where string.Compare(service.ServiceName, SERVCIE_NAME, true) == 0
                                select service;

            // Any stops at the first match, so a repeated entry does not change the result.
            return SIScvServices.Any();            
        }
    }
}
