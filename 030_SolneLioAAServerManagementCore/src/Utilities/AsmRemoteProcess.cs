using System;
using System.Management;
using System.Threading;

namespace SolneLio.AA.Server.Management.Core.Utilities
{
    /// <summary>
    /// Runs a command line on another computer through WMI (Win32_Process.Create) and waits until
    /// the process has ended.
    /// </summary>
    public static class AsmRemoteProcess
    {
        public static void ExecuteRemoteProcess(string command, string computerName)
        {
            ConnectionOptions options = new ConnectionOptions();
            options.Impersonation = ImpersonationLevel.Impersonate;
            options.EnablePrivileges = true;

            ManagementScope scope = new ManagementScope(string.Format(@"\\{0}\ROOT\CIMV2", computerName), options);
            scope.Connect();

            using (ManagementClass processClass = new ManagementClass(scope, new ManagementPath("Win32_Process"), null))
            {
                ManagementBaseObject parameters = processClass.GetMethodParameters("Create");
                parameters["CommandLine"] = command;

                ManagementBaseObject result = processClass.InvokeMethod("Create", parameters, null);
                uint returnValue = Convert.ToUInt32(result["ReturnValue"]);
                if (returnValue != 0)
                    throw new AsmExecuteRemoteProcessException(string.Format("Failed to run '{0}' on {1}. Win32_Process.Create returned {2}.", command, computerName, returnValue));

                uint processId = Convert.ToUInt32(result["ProcessId"]);
                ObjectQuery query = new ObjectQuery(string.Format("SELECT ProcessId FROM Win32_Process WHERE ProcessId = {0}", processId));

                // The process is polled once a second until it no longer exists.
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
                {
                    while (searcher.Get().Count > 0)
                    {
                        Thread.Sleep(1000);
                    }
                }
            }
        }
    }
}
