using System;
using System.ServiceProcess;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Management;
using System.Collections.Generic;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.Common.CoreServices;

namespace SolneLio.AA.Server.Management.Core.Utilities
{
    /// <summary>
    /// Represents a utility class for agent service.
    /// </summary>
    public static class AsmAgentServiceUtility
    {
        /// <summary>
        /// Represents the name of the service.
        /// </summary>
        public const string MAINT_SERVICE_NAME = "AAMaintenanceService";

        /// <summary>
        /// Represents the file name of the service.
        /// </summary>
        public const string MAINT_SERVICE_FILE_NAME = "AAMaintenanceService.exe";

        /// <summary>
        /// Represents the name of the notification service.
        /// </summary>
        public const string NS_SERVICE_NAME = "AANotificationService";

        /// <summary>
        /// Represents the file name of the notification service.
        /// </summary>
        public const string NS_SERVICE_FILE_NAME = "AANotificationService.exe";
        
        /// <summary>
        /// Represents the audit agent display name.
        /// </summary>
        public const string AUDIT_AGENT_DISPLAY_NAME = "Active Administrator Agent";
        /// <summary>
        /// Represents the advanced audit agent display name.
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_DISPLAY_NAME = "Active Administrator Advanced Audit Agent";
        /// <summary>
        /// Represents the audit agent path without system drive.
        /// </summary>
        public const string AUDIT_AGENT_EXE_PATH = @"\\{0}\Admin$\SLAgent\" + AUDIT_AGENT_EXE_NAME;

        /// <summary>
        /// Represents the audit agent exe file path without the audit agent file name.
        /// </summary>
        public const string AUDIT_AGENT_EXE_DIR = @"\\{0}\"+ AUDIT_AGENT_INSTALL_SHARE_NAME + @"\SLAgent";
        /// <summary>
        /// Represents the advanced audit agent exe file path without the advanced audit agent file name.
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_EXE_DIR = @"\\{0}\" + ADVANCED_AUDIT_AGENT_INSTALL_SHARE_NAME + @"\SLAgent" + @"\AdvancedAgent";

        /// <summary>
        /// Represents the audit agent exe file local path without the audit agent file name.
        /// </summary>
        public const string AUDIT_AGENT_EXE_LOCAL_DIR = @"SLAgent";

        /// <summary>
        /// Represents the advanced audit agent exe file local path without the audit agent file name.
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_EXE_LOCAL_DIR = @"SLAgent" + @"\AdvancedAgent";

        /// <summary>
        /// Represents the file name for the Advanced Audit Agent cab folder.
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_CAB_FOLDER = @"AdvancedAuditAgent";

        /// <summary>
        /// Represents the name of the x86 version of the Advanced Audit Agent
        /// </summary>
        public const string ADVANCED_AUDIT_X86_MSI_FILE_NAME = @"AAAuditingAgent_501_x86.msi";

        /// <summary>
        /// Represents the name of the x64 version of the Advanced Audit Agent
        /// </summary>
        public const string ADVANCED_AUDIT_X64_MSI_FILE_NAME = @"AAAuditingAgent_501_x64.msi";

        /// <summary>
        /// Represents the name of the x86 version of the MSXML 6 MSI
        /// </summary>
        public const string MSXML6_X86_MSI_FILE_NAME = @"msxml6.msi";

        /// <summary>
        /// Represents the name of the x64 version of the MSXML 6 MSI
        /// </summary>
        public const string MSXML6_X64_MSI_FILE_NAME = @"msxml6_64.msi";
        /// <summary>
        /// Represents the audit agent cab rollback extension.
        /// </summary>
        public const string AUDIT_AGENT_CAB_ROLLBACK_EXT = @"RollBack";

        /// <summary>
        /// Represents the audit agent cab file extension.
        /// </summary>
        public const string AUDIT_AGENT_CAB_EXT = @"cab";

        /// <summary>
        /// Represents the audit agent name.
        /// </summary>
        public const string AUDIT_AGENT_NAME = @"SLAgentSvc";

        /// <summary>
        /// Represents the advanced audit agent name.
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_NAME = @"AAAuditorSvc";

        /// <summary>
        /// Represents the audit agent cab file name.
        /// </summary>
        public const string AUDIT_AGENT_CAB_FILE = @"ActiveAdminAuditAgents" + "." + AUDIT_AGENT_CAB_EXT;

        /// <summary>
        /// Represents the audit agent cab file name.
        /// </summary>
        public const string AUDIT_AGENT_CAB_FOLDER = @"AuditAgent";

        /// <summary>
        /// Represents the audit agent file name.
        /// </summary>
        public const string AUDIT_AGENT_EXE_NAME = @"SLAgentSvc.exe";

        /// <summary>
        /// Represents the advanced audit agent file name.
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_EXE_NAME = @"AAAuditorSvc.exe";

        /// <summary>
        /// Represents the audit agent config file name.
        /// </summary>
        public const string AUDIT_AGENT_CONFIG_FILE_NAME = @"AA.ini";

        /// <summary>
        /// Represents the audit agent install share name.
        /// </summary>
        public const string AUDIT_AGENT_INSTALL_SHARE_NAME = @"Admin$";

        /// <summary>
        /// Represents the advanced audit agent install share name.
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_INSTALL_SHARE_NAME = @"Admin$";

        /// <summary>
        /// Represents the time to wait for start agent service.
        /// </summary>
        private const int AUDIT_AGENT_WAIT_FOR_START_IN_MIN = 1;

        /// <summary>
        /// Represents the time to wait for stop agent service.
        /// </summary>
        private const int AUDIT_AGENT_WAIT_FOR_STOP_IN_MIN = 1;

        /// <summary>
        /// Represents the time to wait for start Advanced agent service.
        /// </summary>
        private const int ADVANCED_AUDIT_AGENT_WAIT_FOR_START_IN_MIN = 1;

        /// <summary>
        /// Represents the time to wait for stop Advanced agent service.
        /// </summary>
        private const int ADVANCED_AUDIT_AGENT_WAIT_FOR_STOP_IN_MIN = 1;

        /// <summary>
        /// Represents the time to wait for start WMI service.
        /// </summary>
        private const int WMI_WAIT_FOR_START_IN_MIN = 1;

        /// <summary>
        /// Represents the time to wait for stop WMI service.
        /// </summary>
        private const int WMI_WAIT_FOR_STOP_IN_MIN = 1;

        /// <summary>
        /// Represents the time to wait for start Shared Access service.
        /// </summary>
        private const int SHARED_ACCESS_WAIT_FOR_START_IN_MIN = 1;

        /// <summary>
        /// Represents the x86 Architecture name:
        /// </summary>
        public const string X86_ARCH_FOLDER = "x86";

        /// <summary>
        /// Represents the x64 Architecture name:
        /// </summary>
        public const string X64_ARCH_FOLDER = "x64";

        /// <summary>
        /// Represents the advanced audit agent uninstall Guid x86 version
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_UNINSTALL_GUID_X86 = "{B21B3AAE-9637-4AD9-BDC2-3E8C875F00D8}";

        /// <summary>
        /// Represents the advanced audit agent uninstall Guid x64 version
        /// </summary>
        public const string ADVANCED_AUDIT_AGENT_UNINSTALL_GUID_X64 = "{68A55348-31F7-43D9-BEC7-0A5B254802FE}";

        /// <summary>
        /// Represents the WMI service name.
        /// </summary>
        public const string WMI_SERVICE_NAME = "winmgmt";

        /// <summary>
        /// Represents the Shared Access service name.
        /// </summary>
        public const string SHARE_ACCESS_SERVICE_NAME = "SharedAccess";

        /// <summary>
        /// Represents the service name.
        /// </summary>
        public const string AA_SETUP_SERVICE_NAME = "AAAgentSetupSrv";

        /// <summary>
        /// Represents the service file name.
        /// </summary>
        public const string AA_SETUP_SERVICE_EXE_NAME = "AAAgentSetupSrv.exe";

        /// <summary>
        /// Represents the service name.
        /// </summary>
        public const string AA_SETUP_SERVICE_DISPLAY_NAME = "Active Administrator Agent Setup Service";

        /// <summary>
        /// Passes the command as the single start argument, so the setup service receives it in its
        /// start parameters. The call then blocks until the service reports Stopped, with no
        /// timeout; the setup service is expected to stop on its own once the command is done.
        /// </summary>
        public static void RunAgentSetupCommand(string computerName, string command)
        {
            ServiceController svc = GetAgentSetupServiceController(computerName);

            // Start throws if the service is not installed on the target or is already running, so
            // a second command cannot be sent while an earlier one is still running.
            svc.Start(new string[] { command });
            svc.WaitForStatus(ServiceControllerStatus.Stopped);
        }

        /// <summary>
        /// Determines if the shared access service is running.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <returns><see langword="True"/> if running, otherwise <see langword="False"/>.</returns>
        public static bool IsSharedAccessServiceRunning(string computerName)
        {
            // Status is read once at this point; the controller is not refreshed, so the result
            // reflects the moment of the call only.
            ServiceController scShared = new ServiceController(SHARE_ACCESS_SERVICE_NAME, computerName);

            if (scShared.Status == ServiceControllerStatus.Running)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Starts the shared access service.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static AsmAgentServiceStatus StartSharedAccessService(string computerName)
        {
            // A service that is found in any state other than Stopped, including Running,
            // StartPending or Paused, is not touched and falls through to the else branch.
            AsmAgentServiceStatus status = AsmAgentServiceStatus.None;
            ServiceController scAgent = new ServiceController(SHARE_ACCESS_SERVICE_NAME, computerName);

            // based on its status we need to enable it to determined what state the agent was in 
            // before.
            if (scAgent.Status == ServiceControllerStatus.Stopped)
            {
                scAgent.Start();

                // Waits at most SHARED_ACCESS_WAIT_FOR_START_IN_MIN minutes; with the value 1 this
                // is a TimeSpan of 0:01:00.
                scAgent.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, SHARED_ACCESS_WAIT_FOR_START_IN_MIN, 0));
                if (scAgent.Status != ServiceControllerStatus.Running)
                {
                    string message = string.Format("The Shared Access service has taken more then {0} minute(s) to shutdown. " +
                        "Please check the event log on {1} for more information.", SHARED_ACCESS_WAIT_FOR_START_IN_MIN, computerName);

                    System.Windows.Forms.MessageBox.Show(message, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    status = AsmAgentServiceStatus.Unknown;
                }
                else
                {
                    status = AsmAgentServiceStatus.Stopped;
                }
            }
            else
            {
                status = AsmAgentServiceStatus.Stopped;
            }

            return status;
        }

        /// <summary>
        /// Stops the WMI service.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static AsmAgentServiceStatus StopWMIService(string computerName)
        {
            // None is never returned here; every path below assigns either Unknown or Stopped.
            AsmAgentServiceStatus status = AsmAgentServiceStatus.None;
            ServiceController scAgent = new ServiceController(WMI_SERVICE_NAME, computerName);

            // based on its status we need to enable it to determined what state the agent was in 
            // before.
            if (scAgent.Status == ServiceControllerStatus.Running)
            {
                // Stop also stops services that depend on WMI on the target, because
                // ServiceController.Stop stops dependent services first.
                scAgent.Stop();

                // Waits at most WMI_WAIT_FOR_STOP_IN_MIN minutes, one minute with the current
                // constant.
                scAgent.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, WMI_WAIT_FOR_STOP_IN_MIN, 0));
                if (scAgent.Status != ServiceControllerStatus.Stopped)
                {
                    string message = string.Format("The WMI service has taken more then {0} minute(s) to shutdown. " +
                        "Please check the event log on {1} for more information.", WMI_WAIT_FOR_STOP_IN_MIN, computerName);

                    System.Windows.Forms.MessageBox.Show(message, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    status = AsmAgentServiceStatus.Unknown;
                }
                else
                {
                    status = AsmAgentServiceStatus.Stopped;
                }
            }
            else
            {
                // A WMI service that is not Running, such as one already Stopped or still pending,
                // is reported as Stopped without any control request being sent.
                status = AsmAgentServiceStatus.Stopped;
            }

            return status;
        }

        /// <summary>
        /// Starts the WMI service.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static AsmAgentServiceStatus StartWMIService(string computerName)
        {
            AsmAgentServiceStatus status = AsmAgentServiceStatus.None;
            ServiceController scAgent = new ServiceController(WMI_SERVICE_NAME, computerName);

            // based on its status we need to enable it to determined what state the agent was in 
            // before.
            if (scAgent.Status == ServiceControllerStatus.Stopped)
            {
                scAgent.Start();

                // Waits at most WMI_WAIT_FOR_START_IN_MIN minutes, one minute with the current
                // constant.
                scAgent.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, WMI_WAIT_FOR_START_IN_MIN, 0));
                if (scAgent.Status != ServiceControllerStatus.Running)
                {
                    string message = string.Format("The WMI service has taken more then {0} minute(s) to shutdown. " +
                        "Please check the event log on {1} for more information.", WMI_WAIT_FOR_START_IN_MIN, computerName);

                    System.Windows.Forms.MessageBox.Show(message, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    status = AsmAgentServiceStatus.Unknown;
                }
                else
                {
                    status = AsmAgentServiceStatus.Stopped;
                }
            }
            else
            {
                status = AsmAgentServiceStatus.Stopped;
            }

            return status;
        }


        /// <summary>
        /// Stops the Advanced Audit Agent service.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static AsmAgentServiceStatus StopAdvancedAuditAgent(string computerName)
        {
            // None is returned whenever the agent was not Running on entry, so callers can tell
            // "nothing was stopped" apart from a stop that completed.
            AsmAgentServiceStatus status = AsmAgentServiceStatus.None;
            ServiceController scAgent = GetAdvancedAuditAgentServiceController(computerName);

            // based on its status we need to enable it to determined what state the agent was in 
            // before.
            if (scAgent.Status == ServiceControllerStatus.Running)
            {
                scAgent.Stop();

                // Waits at most ADVANCED_AUDIT_AGENT_WAIT_FOR_STOP_IN_MIN minutes, one minute with
                // the current constant.
                scAgent.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, ADVANCED_AUDIT_AGENT_WAIT_FOR_STOP_IN_MIN, 0));
                if (scAgent.Status != ServiceControllerStatus.Stopped)
                {
                    string message = string.Format("The Advanced Audit Agent has taken more then {0} minute(s) to shutdown. " +
                        "Please check the event log on {1} for more information.", ADVANCED_AUDIT_AGENT_WAIT_FOR_STOP_IN_MIN, computerName);

                    System.Windows.Forms.MessageBox.Show(message, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    status = AsmAgentServiceStatus.Unknown;
                }
                else
                {
                    // After a successful stop the result is taken from the configured startup
                    // mode, so the same stop yields AutomaticDeactivated, MannualDeactivated or
                    // Disabled depending on how the service is set to start.
                    System.ServiceProcess.ServiceStartMode startUpType = AsmAgentServiceUtility.GetAdvanceAuditAgentStartupMode(computerName);

                    // GetAdvanceAuditAgentStartupMode only ever returns Automatic, Manual or
                    // Disabled, so one of these three cases always matches.
                    switch (startUpType)
                    {
                        case System.ServiceProcess.ServiceStartMode.Automatic:
                            status = AsmAgentServiceStatus.AutomaticDeactivated;
                            break;
                        case System.ServiceProcess.ServiceStartMode.Disabled:
                            status = AsmAgentServiceStatus.Disabled;
                            break;
                        case System.ServiceProcess.ServiceStartMode.Manual:
                            status = AsmAgentServiceStatus.MannualDeactivated;
                            break;
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Stops the audit agent service.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static AsmAgentServiceStatus StopAuditAgent(string computerName)
        {
            // None is returned whenever the agent was not Running on entry; a stopped or paused
            // agent is left as it is.
            AsmAgentServiceStatus status = AsmAgentServiceStatus.None;
            ServiceController scAgent = GetAuditAgentServiceController(computerName);

            // based on its status we need to enable it to determined what state the agent was in 
            // before.
            if (scAgent.Status == ServiceControllerStatus.Running)
            {
                scAgent.Stop();

                // Waits at most AUDIT_AGENT_WAIT_FOR_STOP_IN_MIN minutes, one minute with the
                // current constant.
                scAgent.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, AUDIT_AGENT_WAIT_FOR_STOP_IN_MIN, 0));
                if (scAgent.Status != ServiceControllerStatus.Stopped)
                {
                    string message = string.Format("The service agent has taken more then {0} minute(s) to shutdown. " +
                        "Please check the event log on {1} for more information.", AUDIT_AGENT_WAIT_FOR_STOP_IN_MIN, computerName);

                    System.Windows.Forms.MessageBox.Show(message, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    status = AsmAgentServiceStatus.Unknown;
                }
                else
                {
                    // The startup mode is read through CService rather than from the
                    // ServiceController, and it decides which deactivated status is reported.
                    System.ServiceProcess.ServiceStartMode startUpType = AsmAgentServiceUtility.GetAuditAgentStartupMode(computerName);

                    switch (startUpType)
                    {
                        case System.ServiceProcess.ServiceStartMode.Automatic:
                            status = AsmAgentServiceStatus.AutomaticDeactivated;
                            break;
                        case System.ServiceProcess.ServiceStartMode.Disabled:
                            status = AsmAgentServiceStatus.Disabled;
                            break;
                        case System.ServiceProcess.ServiceStartMode.Manual:
                            status = AsmAgentServiceStatus.MannualDeactivated;
                            break;
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Starts the audit agent service.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static AsmAgentServiceStatus StartAuditAgent(string computerName)
        {
            // Starts from Activated, so an agent that is already Running is reported as Activated
            // without any control request.
            AsmAgentServiceStatus status = AsmAgentServiceStatus.Activated;
            ServiceController scAgent = GetAuditAgentServiceController(computerName);

            // based on its status we need to enable it to determined what state the agent was in 
            // before.
            if (scAgent.Status != ServiceControllerStatus.Running)
            {
                // Start is issued for every non-Running state, including Paused and the pending
                // states.
                scAgent.Start();

                // Waits at most AUDIT_AGENT_WAIT_FOR_START_IN_MIN minutes, one minute with the
                // current constant.
                scAgent.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, AUDIT_AGENT_WAIT_FOR_START_IN_MIN, 0));
                // Only a state other than Running or Stopped turns the result into Unknown; if the
                // agent ends up Stopped, the result stays Activated.
                if (scAgent.Status != ServiceControllerStatus.Running && scAgent.Status != ServiceControllerStatus.Stopped)
                {
                    string message = string.Format("The service agent has taken more then {0} minute(s) to start. " +
                        "Please check the event log on {1} for more information.", AUDIT_AGENT_WAIT_FOR_START_IN_MIN, computerName);

                    System.Windows.Forms.MessageBox.Show(message, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    status = AsmAgentServiceStatus.Unknown;
                }
            }

            return status;
        }

        /// <summary>
        /// Starts the audit Advanced agent service.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static AsmAgentServiceStatus StartAdvancedAuditAgent(string computerName)
        {
            // Starts from Activated, so an advanced agent that is already Running is reported as
            // Activated without any control request.
            AsmAgentServiceStatus status = AsmAgentServiceStatus.Activated;
            ServiceController scAgent = GetAdvancedAuditAgentServiceController(computerName);

            // based on its status we need to enable it to determined what state the agent was in 
            // before.
            if (scAgent.Status != ServiceControllerStatus.Running)
            {
                scAgent.Start();

                // Waits at most ADVANCED_AUDIT_AGENT_WAIT_FOR_START_IN_MIN minutes, one minute
                // with the current constant.
                scAgent.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, ADVANCED_AUDIT_AGENT_WAIT_FOR_START_IN_MIN, 0));
                // Only a state other than Running or Stopped turns the result into Unknown; if the
                // agent ends up Stopped, the result stays Activated.
                if (scAgent.Status != ServiceControllerStatus.Running && scAgent.Status != ServiceControllerStatus.Stopped)
                {
                    string message = string.Format("The Advanced Agent has taken more then {0} minute(s) to start. " +
                        "Please check the event log on {1} for more information.", ADVANCED_AUDIT_AGENT_WAIT_FOR_START_IN_MIN, computerName);

                    System.Windows.Forms.MessageBox.Show(message, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    status = AsmAgentServiceStatus.Unknown;
                }
            }

            return status;
        }

        /// <summary>
        /// Sets the service agent service start type.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <param name="startType">A <see cref="System.ServiceProcess.ServiceStartMode">ServiceStartMode</see> representing the start type of service.</param>
        public static void SetAuditAgentServiceStartMode(string computerName, System.ServiceProcess.ServiceStartMode startType)
        {
            // Maps the framework's ServiceStartMode onto CService's own enumeration. Any other
            // mode, such as Boot or System, matches no case and leaves the service configuration
            // unchanged.
            CService cService = new CService(computerName, AUDIT_AGENT_NAME);

            switch (startType)
            {
                case System.ServiceProcess.ServiceStartMode.Automatic:
                    cService.SetStartupType(ServiceStartTypeEnum.Automatic);
                    break;

                case System.ServiceProcess.ServiceStartMode.Manual:
                    cService.SetStartupType(ServiceStartTypeEnum.Manual);
                    break;

                case System.ServiceProcess.ServiceStartMode.Disabled:
                    cService.SetStartupType(ServiceStartTypeEnum.Disabled);
                    break;
            }
        }

        /// <summary>
        /// Sets the Advanced agent service start type.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <param name="startType">A <see cref="System.ServiceProcess.ServiceStartMode">ServiceStartMode</see> representing the start type of service.</param>
        public static void SetAdvancedAuditAgentServiceStartMode(string computerName, System.ServiceProcess.ServiceStartMode startType)
        {
            // Same mapping as for the audit agent, applied to the advanced agent's service name;
            // Boot and System modes are ignored.
            CService cService = new CService(computerName, ADVANCED_AUDIT_AGENT_NAME);

            switch (startType)
            {
                case System.ServiceProcess.ServiceStartMode.Automatic:
                    cService.SetStartupType(ServiceStartTypeEnum.Automatic);
                    break;

                case System.ServiceProcess.ServiceStartMode.Manual:
                    cService.SetStartupType(ServiceStartTypeEnum.Manual);
                    break;

                case System.ServiceProcess.ServiceStartMode.Disabled:
                    cService.SetStartupType(ServiceStartTypeEnum.Disabled);
                    break;
            }
        }

        /// <summary>
        /// Gets the audit agent service start type.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <returns>A <see cref="System.ServiceProcess.ServiceStartMode">ServiceStartMode</see> representing the audit agent service start mode.</returns>
        public static System.ServiceProcess.ServiceStartMode GetAuditAgentStartupMode(string computerName)
        {
            // Defaults to Disabled, so any CService start type outside the three mapped values is
            // reported as Disabled.
            System.ServiceProcess.ServiceStartMode mode = System.ServiceProcess.ServiceStartMode.Disabled;
            CService cService = new CService(computerName, AUDIT_AGENT_NAME);

            switch (cService.StartType)
            {
                case ServiceStartTypeEnum.Automatic:
                    mode = System.ServiceProcess.ServiceStartMode.Automatic;
                    break;

                case ServiceStartTypeEnum.Manual:
                    mode = System.ServiceProcess.ServiceStartMode.Manual;
                    break;

                case ServiceStartTypeEnum.Disabled:
                    mode = System.ServiceProcess.ServiceStartMode.Disabled;
                    break;
            }

            return mode;
        }

        /// <summary>
        /// Same mapping as GetAuditAgentStartupMode, but for the advanced agent: it defaults to
        /// Disabled for any start type that is not mapped.
        /// </summary>
        public static System.ServiceProcess.ServiceStartMode GetAdvanceAuditAgentStartupMode(string computerName)
        {
            System.ServiceProcess.ServiceStartMode mode = System.ServiceProcess.ServiceStartMode.Disabled;
            CService cService = new CService(computerName, ADVANCED_AUDIT_AGENT_NAME);

            switch (cService.StartType)
            {
                case ServiceStartTypeEnum.Automatic:
                    mode = System.ServiceProcess.ServiceStartMode.Automatic;
                    break;

                case ServiceStartTypeEnum.Manual:
                    mode = System.ServiceProcess.ServiceStartMode.Manual;
                    break;

                case ServiceStartTypeEnum.Disabled:
                    mode = System.ServiceProcess.ServiceStartMode.Disabled;
                    break;
            }

            return mode;
        }

        /// <summary>
        /// Gets a <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the service.
        /// </summary>
        /// <returns>A <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the service.</returns>
        public static ServiceController GetMaintenanceServiceController()
        {
            // No machine name is given, so this controller always refers to the service on the
            // local computer.
            ServiceController sc = new ServiceController(MAINT_SERVICE_NAME);

            return sc;
        }

        /// <summary>
        /// Gets a <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the service.
        /// </summary>
        /// <returns>A <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the service.</returns>
        public static ServiceController GetNotificationServiceController()
        {
            // No machine name is given, so this controller always refers to the service on the
            // local computer.
            ServiceController sc = new ServiceController(NS_SERVICE_NAME);

            return sc;
        }

        /// <summary>
        /// Gets a <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the audit agent service.
        /// </summary>
        /// <returns>A <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the audit service.</returns>
        public static ServiceController GetAuditAgentServiceController(string computerName)
        {
            // Building the controller does not contact the target; a missing service or an
            // unreachable computer only surfaces when Status or a control method is first used.
            ServiceController sc = new ServiceController(AUDIT_AGENT_NAME, computerName);

            return sc;
        }

        /// <summary>
        /// Gets a <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the advanced audit agent service.
        /// </summary>
        /// <returns>A <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the audit service.</returns>
        public static ServiceController GetAdvancedAuditAgentServiceController(string computerName)
        {
            ServiceController sc = new ServiceController(ADVANCED_AUDIT_AGENT_NAME, computerName);

            return sc;
        }

        /// <summary>
        /// Gets a <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the advanced audit agent setup service.
        /// </summary>
        /// <returns>A <see cref="System.ServiceProcess.ServiceController">ServiceController</see> for the advanced audit agent setup service.</returns>
        public static ServiceController GetAgentSetupServiceController(string computerName)
        {
            ServiceController sc = new ServiceController(AA_SETUP_SERVICE_NAME, computerName);

            return sc;
        }

        /// <summary>
        /// Gets the audit agent version number.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <returns>A <see cref="System.String">String</see> representing the audit agent version number.</returns>
        public static string GetAuditAgentVersionNumber(string computerName)
        {
            // Stays empty only if GetVersionInfo returns without throwing; a missing file is
            // turned into an exception instead.
            string agentVersionNumber = string.Empty;

            try
            {
                // Reads the file over the Admin$ share of the target. For example, computer
                // "SRV01" gives \\SRV01\Admin$\SLAgent\SLAgentSvc.exe.
                FileVersionInfo fi = FileVersionInfo.GetVersionInfo(string.Format(AUDIT_AGENT_EXE_PATH, computerName));

                agentVersionNumber = string.Format("{0}.{1}.{2}.{3}",
                    fi.FileMajorPart, fi.FileMinorPart, fi.FileBuildPart, fi.FilePrivatePart);

            }
            catch (FileNotFoundException exp)
            {
                // Only FileNotFoundException is wrapped; other failures, such as access denied on
                // the share, reach the caller unchanged.
                AsmInstrumentation.TraceException(exp);
                throw new AsmRetrieveVersionException(string.Format("Error retrieving version information. {0}", exp.Message));
            }

            return agentVersionNumber;
        }

        /// <summary>
        /// Gets the audit agent service status.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <returns>A <see cref="AsmAgentServiceStatus">AsmAgentServiceStatus</see> representing the status of the agent.</returns>
        public static AsmAgentServiceStatus GetAuditAgentServiceStatus(string computerName)
        {
            // After the try block the result is always Activated or one of the three deactivated
            // values, because the startup-mode lookup only returns Automatic, Manual or Disabled.
            AsmAgentServiceStatus agentStatus = AsmAgentServiceStatus.None;

            try
            {
                ServiceController sc = GetAuditAgentServiceController(computerName);

                //if its running its activated
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    agentStatus = AsmAgentServiceStatus.Activated;
                }
                else
                {
                    System.ServiceProcess.ServiceStartMode startUpType = AsmAgentServiceUtility.GetAuditAgentStartupMode(computerName);

                    if (startUpType == System.ServiceProcess.ServiceStartMode.Automatic)
                    {
                        agentStatus = AsmAgentServiceStatus.AutomaticDeactivated;
                    }

                    if (startUpType == System.ServiceProcess.ServiceStartMode.Manual)
                    {
                        agentStatus = AsmAgentServiceStatus.MannualDeactivated;
                    }

                    if (startUpType == System.ServiceProcess.ServiceStartMode.Disabled)
                    {
                        agentStatus = AsmAgentServiceStatus.Disabled;
                    }
                }
            }
            catch (Exception exp)
            {
                AsmInstrumentation.TraceException(exp);
                throw new AsmRetrieveAgentStatusException(exp.Message);
            }

            return agentStatus;
        }

        /// <summary>
        /// Gets the audit Advanced agent service status.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <returns>A <see cref="AsmAgentServiceStatus">AsmAgentServiceStatus</see> representing the status of the agent.</returns>
        public static AsmAgentServiceStatus GetAdvancedAuditAgentServiceStatus(string computerName)
        {
            AsmAgentServiceStatus agentStatus = AsmAgentServiceStatus.None;

            try
            {
                ServiceController sc = GetAdvancedAuditAgentServiceController(computerName);

                //if its running its activated
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    agentStatus = AsmAgentServiceStatus.Activated;
                }
                else
                {
                    System.ServiceProcess.ServiceStartMode startUpType = AsmAgentServiceUtility.GetAdvanceAuditAgentStartupMode(computerName);

                    if (startUpType == System.ServiceProcess.ServiceStartMode.Automatic)
                    {
                        agentStatus = AsmAgentServiceStatus.AutomaticDeactivated;
                    }

                    if (startUpType == System.ServiceProcess.ServiceStartMode.Manual)
                    {
                        agentStatus = AsmAgentServiceStatus.MannualDeactivated;
                    }

                    if (startUpType == System.ServiceProcess.ServiceStartMode.Disabled)
                    {
                        agentStatus = AsmAgentServiceStatus.Disabled;
                    }
                }
            }
            catch (Exception exp)
            {
                AsmInstrumentation.TraceException(exp);
                throw new AsmRetrieveAgentStatusException(exp.Message);
            }

            return agentStatus;
        }

        /// <summary>
        /// Determines if one of the configured LSA plug-in services is installed.
        /// </summary>
        /// <param name="computer"></param>
        /// <returns>True if a known LSA service is found</returns>
        public static bool IsOtherLSAServiceInstalled(AsmComputer computer)
        {
            // split the plugins into an array
            string[] lsaServices = AsmServerConfiguration.Current.OtherLSAPlugIns.Split(';');

            // now iterate thru the array looking for a match
            foreach (string serviceName in lsaServices)
            {
                // The full service list of the remote computer is fetched again for each
                // configured name, so the cost grows with the number of entries. The name match
                // here is case-sensitive, unlike the Is...Installed checks below.
                ServiceController sc = ServiceController.GetServices(computer.ComputerName).Where(s => s.ServiceName == serviceName).FirstOrDefault();
                
                // Stops at the first configured service found; the order of the list only affects
                // how many lookups are made.
                if (sc != null)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Indicates if a computer has the support to install advanced audit agent.
        /// </summary>
        /// <param name="computer">A <see cref="AsmComputer">AsmComputer</see> object to determine the capabilities of.</param>
        /// <returns>Returns true or false.</returns>
        public static bool IsAdvancedAuditAgentSupportOs(AsmComputer computer)
        {
            // Version strings are compared exactly, and each OS is allowed only when its own
            // configuration flag is set and the computer reports that it can support advanced
            // auditing.
            if (computer.OSVersion.Version == "5.2.3790" && AsmServerConfiguration.Current.EnableAdvancedAuditingFor2003 && computer.CanSupportAdvancedAuditing)
            {
                return true;
            }
            if (computer.OSVersion.Version == "5.0.2195" && AsmServerConfiguration.Current.EnableAdvancedAuditingFor2000 && computer.CanSupportAdvancedAuditing)
            {
                return true;
            }

            // Every other OS version returns false, whatever the configuration says.
            return false;
        }

        /// <summary>
        /// Installs the audit agent.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static void InstallAuditAgentService(string computerName)
        {
            const int SC_MANAGER_CREATE_SERVICE = 0x0002;
            const int SERVICE_WIN32_OWN_PROCESS = 0x00000010;
            const int SERVICE_ERROR_IGNORE = 0x00000001;
            const int STANDARD_RIGHTS_REQUIRED = 0xF0000;
            const int SERVICE_QUERY_CONFIG = 0x0001;
            const int SERVICE_CHANGE_CONFIG = 0x0002;
            const int SERVICE_QUERY_STATUS = 0x0004;
            const int SERVICE_ENUMERATE_DEPENDENTS = 0x0008;
            const int SERVICE_START = 0x0010;
            const int SERVICE_STOP = 0x0020;
            const int SERVICE_PAUSE_CONTINUE = 0x0040;
            const int SERVICE_INTERROGATE = 0x0080;
            const int SERVICE_USER_DEF_CONTROL = 0x0100;
            // Combines the standard required rights with all nine service-specific rights: 0xF0000
            // | 0x1FF = 0xF01FF.
            const int SERVICE_ALL_ACCESS = STANDARD_RIGHTS_REQUIRED |
                SERVICE_QUERY_CONFIG |
                SERVICE_CHANGE_CONFIG |
                SERVICE_QUERY_STATUS |
                SERVICE_ENUMERATE_DEPENDENTS
                | SERVICE_START |
                SERVICE_STOP |
                SERVICE_PAUSE_CONTINUE |
                SERVICE_INTERROGATE |
                SERVICE_USER_DEF_CONTROL;
            // The value 2 makes the service start automatically when the target computer boots.
            const int SERVICE_AUTO_START = 2;

            IntPtr scManagerHandle = IntPtr.Zero;
            IntPtr svcHandle = IntPtr.Zero;
            string serviceName = AUDIT_AGENT_NAME;
            // The binary path is stored on and resolved by the remote service control manager, so
            // it must be the local path behind the Admin$ share, not the UNC path. For example, a
            // share path of P gives P\SLAgent\SLAgentSvc.exe.
            string servicePath = string.Format("{0}\\{1}\\{2}", AsmUtility.GetLocalPathFromShare(computerName, AUDIT_AGENT_INSTALL_SHARE_NAME), AUDIT_AGENT_EXE_LOCAL_DIR, AUDIT_AGENT_EXE_NAME);
            string serviceDisplayName = AUDIT_AGENT_DISPLAY_NAME;

            try
            {
                // Only the create-service right is requested on the remote service control
                // manager, which is all CreateService needs.
                scManagerHandle = AsmWin32Api.OpenSCManager(computerName, null, SC_MANAGER_CREATE_SERVICE);

                // A null handle means OpenSCManager failed; GetLastError supplies the Win32 error
                // code for the exception.
                if (scManagerHandle.ToInt32() == 0)
                {
                    throw new System.ComponentModel.Win32Exception(AsmWin32Api.GetLastError());
                }

                // Creates the service as its own process with error control "ignore", meaning a
                // failure to start at boot does not affect how the system starts. The null
                // arguments leave the load order group, dependencies and account unset, so the
                // service runs as LocalSystem.
                svcHandle = AsmWin32Api.CreateService(
                                scManagerHandle,
                                serviceName,
                                serviceDisplayName,
                                SERVICE_ALL_ACCESS,
                                SERVICE_WIN32_OWN_PROCESS,
                                SERVICE_AUTO_START,
                                SERVICE_ERROR_IGNORE,
                                servicePath,
                                null,
                                0,
                                null,
                                null,
                                null);


                // CreateService fails if a service with this name already exists on the target, so
                // installing twice raises AsmServiceInstallationException.
                if (svcHandle.ToInt32() == 0)
                {
                    throw new System.ComponentModel.Win32Exception(AsmWin32Api.GetLastError());
                }
            }
            catch (Exception e)
            {
                AsmInstrumentation.TraceException(e);

                // We need a friendly exception object
                throw new AsmServiceInstallationException(string.Format("Failed to install service agent. Error: {0}", e.Message), e);
            }
            finally
            {
                // Handles are closed in the reverse order of opening. This runs on every path,
                // including when either handle is still zero.
                AsmWin32Api.CloseServiceHandle(svcHandle);
                AsmWin32Api.CloseServiceHandle(scManagerHandle);
            }
        }

        /// <summary>
        /// Installs the Advanced agent setup service.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static void InstallAgentSetupService(string computerName)
        {
            const int SC_MANAGER_CREATE_SERVICE = 0x0002;
            const int SERVICE_WIN32_OWN_PROCESS = 0x00000010;
            const int SERVICE_ERROR_IGNORE = 0x00000001;
            const int STANDARD_RIGHTS_REQUIRED = 0xF0000;
            const int SERVICE_QUERY_CONFIG = 0x0001;
            const int SERVICE_CHANGE_CONFIG = 0x0002;
            const int SERVICE_QUERY_STATUS = 0x0004;
            const int SERVICE_ENUMERATE_DEPENDENTS = 0x0008;
            const int SERVICE_START = 0x0010;
            const int SERVICE_STOP = 0x0020;
            const int SERVICE_PAUSE_CONTINUE = 0x0040;
            const int SERVICE_INTERROGATE = 0x0080;
            const int SERVICE_USER_DEF_CONTROL = 0x0100;
            // Combines the standard required rights with all nine service-specific rights: 0xF0000
            // | 0x1FF = 0xF01FF.
            const int SERVICE_ALL_ACCESS = STANDARD_RIGHTS_REQUIRED |
                SERVICE_QUERY_CONFIG |
                SERVICE_CHANGE_CONFIG |
                SERVICE_QUERY_STATUS |
                SERVICE_ENUMERATE_DEPENDENTS
                | SERVICE_START |
                SERVICE_STOP |
                SERVICE_PAUSE_CONTINUE |
                SERVICE_INTERROGATE |
                SERVICE_USER_DEF_CONTROL;
            const int SERVICE_AUTO_START = 2;

            IntPtr scManagerHandle = IntPtr.Zero;
            IntPtr svcHandle = IntPtr.Zero;
            string serviceName = AA_SETUP_SERVICE_NAME;
            // The setup service executable lives in the same SLAgent folder as the audit agent;
            // its path is the local path behind Admin$ because the remote service control manager
            // resolves it.
            string servicePath = string.Format("{0}\\{1}\\{2}", AsmUtility.GetLocalPathFromShare(computerName, AUDIT_AGENT_INSTALL_SHARE_NAME), AUDIT_AGENT_EXE_LOCAL_DIR, AA_SETUP_SERVICE_EXE_NAME);
            string serviceDisplayName = AA_SETUP_SERVICE_DISPLAY_NAME;

            try
            {
                scManagerHandle = AsmWin32Api.OpenSCManager(computerName, null, SC_MANAGER_CREATE_SERVICE);

                if (scManagerHandle.ToInt32() == 0)
                {
                    throw new System.ComponentModel.Win32Exception(AsmWin32Api.GetLastError());
                }

                // Same settings as the audit agent service: its own process, automatic start,
                // errors ignored, and no account, so it runs as LocalSystem.
                svcHandle = AsmWin32Api.CreateService(
                                scManagerHandle,
                                serviceName,
                                serviceDisplayName,
                                SERVICE_ALL_ACCESS,
                                SERVICE_WIN32_OWN_PROCESS,
                                SERVICE_AUTO_START,
                                SERVICE_ERROR_IGNORE,
                                servicePath,
                                null,
                                0,
                                null,
                                null,
                                null);


                if (svcHandle.ToInt32() == 0)
                {
                    throw new System.ComponentModel.Win32Exception(AsmWin32Api.GetLastError());
                }
            }
            catch (Exception e)
            {
                AsmInstrumentation.TraceException(e);

                // We need a friendly exception object
                throw new AsmServiceInstallationException(string.Format("Failed to install agent setup service. Error: {0}", e.Message), e);
            }
            finally
            {
                AsmWin32Api.CloseServiceHandle(svcHandle);
                AsmWin32Api.CloseServiceHandle(scManagerHandle);
            }
        }

        /// <summary>
        /// Uninstalls the Advanced audit agent.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static void UnInstallAdvancedAuditAgent(string computerName, AAOSArchitecture architecture)
        {
            // Any architecture other than x86 selects the x64 product code.
            var agentGuid = (architecture == AAOSArchitecture.x86) ? ADVANCED_AUDIT_AGENT_UNINSTALL_GUID_X86 : ADVANCED_AUDIT_AGENT_UNINSTALL_GUID_X64;

            // MsiExec removes the product by its code, and /quiet runs it without any user
            // interface on the target.
            var command = string.Format("MsiExec.exe /uninstall {0} /quiet", agentGuid);
            // invoke the uninstaller for the Advanced Audit Agent
            AsmRemoteProcess.ExecuteRemoteProcess(command, computerName);
        }

        /// <summary>
        /// Uninstalls the audit agent.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        public static void UnInstallAuditAgent(string computerName)
        {
            UnInstallService(computerName, AUDIT_AGENT_NAME);
        }

        public static void UnInstallService(string computerName, string serviceName)
        {
            const int SC_MANAGER_ALL_ACCESS = 0x40000000;
            // 0x10000 is the standard DELETE right, which is the access DeleteService requires on
            // the service handle.
            const int SERVICE_ALL_ACCESS = 0x10000;

            IntPtr scManagerHandle = IntPtr.Zero;
            IntPtr svcHandle = IntPtr.Zero;

            try
            {
                scManagerHandle = AsmWin32Api.OpenSCManager(computerName, null, SC_MANAGER_ALL_ACCESS);
                if (scManagerHandle.ToInt32() == 0)
                {
                    // Raise an exception as we couldn't open the SC Manager Handle.
                    throw new System.Exception(string.Format("Failed to open service manager handle. Error: {0}", AsmWin32Api.GetLastError()));
                }

                // Fails if the service does not exist on the target, so uninstalling a service
                // that is not installed raises AsmServiceInstallationException.
                svcHandle = AsmWin32Api.OpenService(scManagerHandle, serviceName, SERVICE_ALL_ACCESS);
                if (svcHandle.ToInt32() == 0)
                {
                    // Raise an exception as we couldn't open the service handle.
                    throw new System.Exception(string.Format("Failed to open service handle. Error: {0}", AsmWin32Api.GetLastError()));
                }

                // DeleteService only marks the service for deletion. The service control manager
                // removes the entry once the service has stopped and all open handles to it are
                // closed.
                int delete = AsmWin32Api.DeleteService(svcHandle);
                if (delete == 0)
                {
                    throw new System.Exception(string.Format("Failed to delete the service. Error: {0}", AsmWin32Api.GetLastError()));
                }
            }
            catch (Exception e)
            {
                AsmInstrumentation.TraceException(e);

                // We need a friendly exception object
                throw new AsmServiceInstallationException(e.Message, e);
            }
            finally
            {
                // Closing the service handle here lets a pending deletion complete once the
                // service is no longer running.
                AsmWin32Api.CloseServiceHandle(svcHandle);
                AsmWin32Api.CloseServiceHandle(scManagerHandle);
            }
        }

        /// <summary>
        /// Gets the startup account for the audit agent.
        /// </summary>
        /// <param name="agentComputerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <returns>A <see cref="System.String">String</see> representing the startup account name.</returns>
        public static string GetStartupAccount(string agentComputerName)
        {
            CService cService = new CService(agentComputerName, AUDIT_AGENT_NAME);

            // Returns the account name as CService reports it for the audit agent service.
            return cService.ServiceStartName;
        }

        public static bool IsAgentSetupServiceInstalled(string computerName)
        {
            // Enumerates every service on the remote computer and matches the name
            // case-insensitively.
            ServiceController[] serviceList = ServiceController.GetServices(computerName);
            IEnumerable<ServiceController> svcServiceList = serviceList.Where(o => string.Compare(o.ServiceName, AA_SETUP_SERVICE_NAME, true) == 0);

            return svcServiceList.Any();
        }

        public static bool IsNotificaitonServiceInstalled()
        {
            // Checks the local computer only, because no machine name is passed.
            ServiceController[] serviceList = ServiceController.GetServices();
            IEnumerable<ServiceController> svcServiceList = serviceList.Where(o => string.Compare(o.ServiceName, NS_SERVICE_NAME, true) == 0);

            return svcServiceList.Any();
        }

        public static bool IsMaintenanceServiceInstalled()
        {
            ServiceController[] serviceList = ServiceController.GetServices();
            // Projects each match to 0 only so that Any can test for its presence; the value
            // itself is never used. Checks the local computer only.
            IEnumerable<int> svcServiceList =
                from svc in serviceList
                where string.Compare(svc.ServiceName, MAINT_SERVICE_NAME, true) == 0
                select 0;

            return svcServiceList.Any();
        }

        /// <summary>
        /// Determines if the audit agent is installed.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <returns><see langword="True"/> if installed, otherwise <see langword="False"/>.</returns>
        public static bool IsAuditAgentAgentInstalled(string computerName)
        {
            // Enumerates every service on the remote computer and matches the name
            // case-insensitively; an unreachable computer raises an exception rather than
            // returning false.
            ServiceController[] serviceList = ServiceController.GetServices(computerName);
            IEnumerable<ServiceController> svcServiceList = serviceList.Where(o => string.Compare(o.ServiceName, AUDIT_AGENT_NAME, true) == 0);

            return svcServiceList.Any();
        }

        /// <summary>
        /// Determines if the Advanced agent is installed.
        /// </summary>
        /// <param name="computerName">A <see cref="System.String">String</see> representing the computer name.</param>
        /// <returns><see langword="True"/> if installed, otherwise <see langword="False"/>.</returns>
        public static bool IsAdvancedAuditAgentInstalled(string computerName)
        {
            // Enumerates every service on the remote computer and matches the name
            // case-insensitively; an unreachable computer raises an exception rather than
            // returning false.
            ServiceController[] serviceList = ServiceController.GetServices(computerName);
            IEnumerable<ServiceController> svcServiceList = serviceList.Where(o => string.Compare(o.ServiceName, ADVANCED_AUDIT_AGENT_NAME, true) == 0);

            return svcServiceList.Any();
        }
    }
}
