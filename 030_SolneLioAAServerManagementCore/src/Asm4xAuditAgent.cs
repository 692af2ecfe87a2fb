using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceProcess;
using System.DirectoryServices;
using System.IO;
using System.Management;
using System.DirectoryServices.ActiveDirectory;

using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Finds and removes the 4.x DC agent on remote machines, writing progress to a log file under
    /// the application base folder.
    /// </summary>
    public static class Asm4xAuditAgent
    {
        private const string UNINSTALL_STRING = "MsiExec.exe /uninstall {738AC721-8E69-4126-B045-117E2BDA50A1} /quiet";
        private const string LOG_FILE = "Uninstall4xAgents.log";
        public const string SERVICE_AGENT_NAME_4X = "AASecurityMonitor";
        /// <summary>
        /// Shared static buffer; concurrent RemoveAgent calls would overwrite each other's log.
        /// </summary>
        private static StringBuilder _LogFileBuffer;

        /// <summary>
        /// Performs uninstallation of 4.x agents by stopping and removing 4.x service and running 4.x uninstall process.
        /// If one component fails to uninstall, the exception gets thrown and uninstalling continues for the next DC.
        /// </summary>
        /// <param name="computerName">Machine name to remove the agent from.</param>
        public static void RemoveAgent(string computerName)
        {
            try
            {
                // A fresh buffer per call, so every flush appends only this machine's lines to the
                // file.
                _LogFileBuffer = new StringBuilder();
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] Begin DC Agent Removal", DateTime.Now.ToString(), computerName));
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] Checking for DC Agent", DateTime.Now.ToString(), computerName));
                if (IsDCAgentServiceInstalled(computerName))
                {
                    // The service is stopped and deleted before the MSI uninstall runs on the
                    // remote machine.
                    DoRemoveService(computerName);
                    _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] Removing DC Agent - {2}", DateTime.Now.ToString(), computerName, UNINSTALL_STRING));
                    AsmRemoteProcess.ExecuteRemoteProcess(UNINSTALL_STRING, computerName);
                    _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] DC Agent removed successfully", DateTime.Now.ToString(), computerName));
                }
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] End DC Agent Removal", DateTime.Now.ToString(), computerName));
            }
            catch (Exception e)
            {
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] {2}", DateTime.Now.ToString(), computerName, e.Message));
                AsmInstrumentation.TraceException(e);
                // Rethrown after logging so the caller can record the failure for this machine and
                // continue with the next one.
                throw;
            }
            finally
            {
                // Runs on success and failure alike, so the log file always gets the lines
                // gathered so far.
                DoFlushLogBuffer();
            }
        }

        private static void DoRemoveService(string computerName)
        {
            _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] Checking for DC Agent service", DateTime.Now.ToString(), computerName));
            if (IsDCAgentServiceInstalled(computerName))
            {
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] DC Agent service found", DateTime.Now.ToString(), computerName));
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] Stopping DC Agent service", DateTime.Now.ToString(), computerName));
                if (StopDCAgentService(computerName))
                {
                    _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] DC Agent service stopped successfully", DateTime.Now.ToString(), computerName));
                }
                else
                {
                    _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] DC Agent service failed to stop", DateTime.Now.ToString(), computerName));
                }
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] Removing DC Agent service", DateTime.Now.ToString(), computerName));
                // Deletion goes ahead even if the stop timed out.
                AsmAgentServiceUtility.UnInstallService(computerName, SERVICE_AGENT_NAME_4X);
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] DC Agent service removed successfully", DateTime.Now.ToString(), computerName));
            }
            else
            {
                _LogFileBuffer.AppendLine(String.Format("[{0}][{1}] DC Agent not found", DateTime.Now.ToString(), computerName));
            }
        }

        /// <summary>
        /// Writes the log buffer to a file on the file system. If the Logging subfolder isn't 
        /// present it is created.
        /// </summary>
        private static void DoFlushLogBuffer()
        {
            string loggingBase = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "Logging");
            // CreateDirectory also succeeds when the folder already exists; the check only skips
            // that call.
            if (!Directory.Exists(loggingBase))
            {
                Directory.CreateDirectory(loggingBase);
            }
            string path = string.Format("{0}\\{1}", loggingBase, LOG_FILE);
            if (!File.Exists(path))
            {
                using (TextWriter tw = File.CreateText(path))
                {
                    tw.Write(_LogFileBuffer.ToString());
                }
            }
            else
            {
                // The true argument appends, so runs pile up in one file.
                using (StreamWriter tw = new StreamWriter(path, true))
                {
                    tw.Write(_LogFileBuffer.ToString());
                }
            }
        }

        /// <summary>
        /// Returns boolean value indicating whether the service is installed on the machine pointed to by computerName
        /// parameter.
        /// </summary>
        /// <param name="computerName">The machine to check.</param>
        public static Boolean IsDCAgentServiceInstalled(string computerName)
        {
            // Throws when the machine can't be reached or access is denied; FindServiceAgents
            // catches this for each machine.
            ServiceController[] services = ServiceController.GetServices(computerName);
            foreach (ServiceController service in services)
            {
                // Case-insensitive match on the service name.
                if (String.Compare(service.ServiceName, SERVICE_AGENT_NAME_4X, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops the service on the machine pointed to by computerName and waits at most 30 seconds
        /// for it to stop, so the whole stopping operation doesn't hang in the case of service stopping fail.
        /// Returns true if the service is stopped afterwards.
        /// </summary>
        public static Boolean StopDCAgentService(string computerName)
        {
            ServiceController controller = new ServiceController(SERVICE_AGENT_NAME_4X, computerName);

            // if service is already stopped, there is nothing to do
            if (controller.Status == ServiceControllerStatus.Stopped)
            {
                return true;
            }
            // if service is not stopped, make it stop
            controller.Stop();
            // ...and wait not more than 30 seconds to stop
            try
            {
                controller.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                // not stopped in time; the status check below returns false
            }

            // check the status - if it's fine we're good, else return false
            return controller.Status == ServiceControllerStatus.Stopped;
        }

        /// <summary>
        /// Returns a list of DCs in the domain with installed 4.x agent.
        /// </summary>
        /// <param name="domainName">The domain DN.</param>
        public static List<AsmComputer> FindServiceAgents(string domainName)
        {
            // Returns an empty list when the directory query fails, so an unreachable domain
            // yields no agents and no error.
            List<AsmComputer> computers = AsmDomain.GetDomainControllers(domainName);
            List<AsmComputer> installedDCs = new List<AsmComputer>();
            foreach (AsmComputer computer in computers)
            {
                try
                {
                    if (IsDCAgentServiceInstalled(computer.ComputerName))
                    {
                        installedDCs.Add(computer);
                    }
                }
                catch (Exception ex)
                {
                    AsmInstrumentation.TraceException(ex);
                    // Shows a UI message box for each failing DC, so this call blocks until the
                    // user dismisses it and needs a desktop session.
                    System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            return installedDCs;
        }
    }
}
