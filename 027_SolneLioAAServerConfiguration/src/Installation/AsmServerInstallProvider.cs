/*
 * Performs the server-side installation steps on the local machine: it writes a version file,
 * installs and configures Windows services, creates and shares the server folder, sets share and
 * NTFS permissions, creates a registry key, turns domain password recovery on or off and copies a
 * support file. AsmServerInstallProvider implements IServerInstallProvider, and each public method
 * is a separate step for a caller to invoke. The only state kept between calls is the TextWriter
 * given to the constructor, which every step writes to through WriteLogEntry. Most steps trace
 * their progress, log the outcome and wrap any failure in AsmServiceConfigurationException or
 * AsmServerInstallationException, but SetSupportForPasswordRestore and CopyActiveTemplateFile show
 * a message box and return instead. The steps depend on each other: a service must exist before it
 * is started or configured, and the folder must exist before it is shared, secured or has the
 * template file copied into it.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.ServiceProcess;

using Microsoft.Win32;
using System.IO.MemoryMappedFiles;

using Microsoft.SqlServer.Management.Common;

using SolneLio.Common.CoreServices;
using System.Xml.Linq;

#region Directory Services Using
using System.DirectoryServices;
using System.Windows.Forms;
using System.Management;
using System.Security.Principal;
using System.Security.AccessControl; 
#endregion

namespace SolneLio.AA.Server.Configuration.Installation
{
    /// <summary>
    /// Stateless apart from the log writer, so one instance can run any number of steps in any
    /// order that respects their dependencies on existing services, folders and shares.
    /// </summary>
    public class AsmServerInstallProvider : IServerInstallProvider
    {
        /// <summary>
        /// Receives every WriteLogEntry line. It is written to here but never flushed or closed, so
        /// the caller owns its lifetime, and it must not be null or the first log call throws.
        /// </summary>
        private TextWriter _LogWriter;

        #region Constructors
        /// <summary>
        /// Keeps the writer as given, with no null check, so a null argument only fails later when
        /// a step logs.
        /// </summary>
        public AsmServerInstallProvider(TextWriter log)
        {
            _LogWriter = log;
        }
        #endregion

        #region public interface implementation

        #region Write Version
        /// <summary>
        /// Stamps four version numbers onto the root element of ActiveAdministrator.xml in the
        /// application base directory. If the file exists, it is edited in place. Otherwise a new
        /// file is written with just those attributes. Load or save failures are not caught here
        /// and reach the caller unwrapped.
        /// </summary>
        public void WriteVersion(int major, int minor, int rev, int build)
        {
            // The file lives next to the running executable, not in the configured server folder,
            // so the version is recorded per installation directory.
            string configurationFilePath = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml");
            XElement configuration = null;

            if (File.Exists(configurationFilePath))
                configuration = XElement.Load(configurationFilePath);

            #region If configuration file exist and is loaded
            if (File.Exists(configurationFilePath))
            {
                WriteLogEntry("[Information]Updating current configuration file.");

                configuration = XElement.Load(configurationFilePath);

                #region Major
                // Looks the attribute up by name. When it is present, its value is overwritten,
                // and when it is absent, a new attribute is appended. Calling the method twice
                // with the same numbers therefore still leaves exactly one Major attribute, and
                // the other three attributes follow the same rule.
                XAttribute majorAttribute =
                    (from attrib in configuration.Attributes()
                     where attrib.Name == "Major"
                     select attrib).FirstOrDefault();

                if (majorAttribute != null)
                {
                    configuration.Attribute("Major").SetValue(major);
                }
                else
                {
                    configuration.Add(new XAttribute("Major", major));
                } 
                #endregion

                #region Minor
                // Same update-or-add rule as Major. For example, a file holding only Major="1"
                // gets its Major replaced and gains new Minor, MajorRevision and Build attributes.
                XAttribute minorAttribute =
                    (from attrib in configuration.Attributes()
                     where attrib.Name == "Minor"
                     select attrib).FirstOrDefault();

                if (minorAttribute != null)
                {
                    configuration.Attribute("Minor").SetValue(minor);
                }
                else
                {
                    configuration.Add(new XAttribute("Minor", minor));
                } 
                #endregion

                #region Major Revision
                // The rev parameter is stored under the MajorRevision name, and that name is what
                // readers of the file must look for.
                XAttribute majorRevisionAttribute =
                    (from attrib in configuration.Attributes()
                     where attrib.Name == "MajorRevision"
                     select attrib).FirstOrDefault();

                if (majorRevisionAttribute != null)
                {
                    configuration.Attribute("MajorRevision").SetValue(rev);
                }
                else
                {
                    configuration.Add(new XAttribute("MajorRevision", rev));
                } 
                #endregion

                #region Build
                XAttribute buildAttribute =
                    (from attrib in configuration.Attributes()
                     where attrib.Name == "Build"
                     select attrib).FirstOrDefault();

                if (buildAttribute != null)
                {
                    configuration.Attribute("Build").SetValue(build);
                }
                else
                {
                    configuration.Add(new XAttribute("Build", build));
                } 
                #endregion

                // Saving rewrites the whole file, so any other attributes or child elements
                // already in the root element are kept but the original formatting is not.
                configuration.Save(configurationFilePath);
                WriteLogEntry("[Information]Update completed successfully.");
            }
            else  // If configuration file does not exist
            {
                WriteLogEntry("[Information]Creating new configuration file.");

                // A fresh file contains only an empty ActiveAdministrator element carrying the
                // four attributes.
                configuration = new XElement("ActiveAdministrator");
                configuration.Add(new XAttribute("Major", major),
                    new XAttribute("Minor", minor),
                    new XAttribute("MajorRevision", rev),
                    new XAttribute("Build", build));

                configuration.Save(configurationFilePath);
                WriteLogEntry("[Information]New configured saved");
            } 
            #endregion
        } 
        #endregion

        #region Write AA Version to Share
        /// <summary>
        /// Delegates entirely to AsmDataConnectionString. This provider adds no logging or
        /// exception wrapping around it, so failures reach the caller as thrown.
        /// </summary>
        public void WriteDataConnectionStringToShare()
        {
            AsmDataConnectionString.WriteConnectionStringToAAShare();
        }
        #endregion

        #region StartService
        /// <summary>
        /// Start the service
        /// </summary>
        /// <param name="serviceName">Name of the service to start up</param>
        /// <exception cref="AsmServiceConfigurationException">
        /// Thrown if serviceName is empty or an exception is thrown by controller.Start()
        /// </exception>
        public void StartService(string serviceName)
        {
            // Every exception raised inside this block, including the ones it throws itself, is
            // caught below and wrapped again. A disabled service therefore surfaces as
            // AsmServiceConfigurationException wrapping an InvalidOperationException.
            try
            {
                var service = new CService(Environment.MachineName, serviceName);
                // CService is consulted first because ServiceController can report status but not
                // the configured start type. Trying to start a disabled service would only fail
                // inside the service control manager.
                if (service.StartType == ServiceStartTypeEnum.Disabled)
                {
                    Trace.WriteLine(string.Format("Service {0} cannot be started because it is disabled", serviceName));
                    WriteLogEntry(string.Format("[Warning]Service {0} cannot be started because it is disabled.", serviceName));
                    throw new InvalidOperationException(string.Format("Service {0} cannot be started because it is disabled", serviceName));
                }

                // ServiceController throws if no service has this name, and the catch below turns
                // that into AsmServiceConfigurationException.
                ServiceController controller = new ServiceController(serviceName);
                // Only a Stopped service is started. A service that is running, starting or paused
                // is left alone and produces no log entry.
                if (controller.Status == ServiceControllerStatus.Stopped)
                {
                    controller.Start();
                    // Waits up to 60 seconds. If the time runs out, WaitForStatus throws, so the
                    // status check below mainly guards against a service that reports another
                    // state once the wait returns.
                    controller.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 60));
                    if (controller.Status != ServiceControllerStatus.Running)
                    {
                        string message = string.Format("Failed to start service {0}", serviceName);
                        Trace.WriteLine(message);
                        throw new AsmServiceConfigurationException(message, serviceName);
                    }
                    // Log start service succeeded.
                    WriteLogEntry(string.Format("[Information] Successfully started service {0}.", serviceName));
                }
            }
            catch (Exception ex)
            {
                // The same message goes to both the trace and the log file before wrapping. The
                // wrapped exception keeps the original as its inner exception for callers that
                // need details.
                Trace.WriteLine(string.Format("[Error]Error occurred while attempting to start service {0} {1}.",serviceName,ex.Message)); 
                WriteLogEntry(string.Format("[Error]Error occurred while attempting to start service {0} {1}.",serviceName,ex.Message)); 
                throw new AsmServiceConfigurationException(ex.Message, serviceName, ex);
            }
        }
        #endregion

        #region StopService
        /// <summary>
        /// Stop the service
        /// </summary>
        /// <param name="serviceName">Name of the service to stop</param>
        /// <exception cref="AsmServiceConfigurationException">
        /// Thrown if serviceName is empty 
        /// </exception>
        public void StopService( string serviceName )
        {
            // Mirrors StartService, but the wait is only 30 seconds, and a service that is not
            // running is treated as already stopped.
            try
            {
                WriteLogEntry(string.Format("[Information]Stopping service {0}",serviceName));  
                ServiceController controller = new ServiceController( serviceName );
                // Only a Running service is sent a stop request, so a Paused or StartPending
                // service passes straight through to the success entry below.
                if ( controller.Status == ServiceControllerStatus.Running )
                {
                     controller.Stop();
                    // A timeout here makes WaitForStatus throw, so the explicit status check and
                    // its warning entry apply only when the wait returns in some other state.
                    controller.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30));
                    if (controller.Status != ServiceControllerStatus.Stopped)
                    {
                        string message = string.Format("[Warning]Failed to stop service {0} in a timely fashion.",serviceName);
                        //Log message
                         WriteLogEntry(message);  
                        throw new AsmServiceConfigurationException(message, serviceName);
                    }
				}
                // Written both after a confirmed stop and when the service was not running to
                // begin with.
                WriteLogEntry(string.Format("[Information]Service {0} stopped successfully.", serviceName)); 
            }
            catch ( Exception ex )
            {
                Trace.WriteLine(string.Format("[Error]Error occurred while attempting to stop service {0} {1}.",serviceName,ex.Message)); 
                WriteLogEntry(string.Format("[Error]Error occurred while attempting to stop service {0} {1}.", serviceName, ex.Message)); 
                throw new AsmServiceConfigurationException(ex.Message, serviceName, ex);
            }
        }
        #endregion
 
        #region IsServiceInstalled
        /// <summary>
        /// Only queries; it never throws on an unknown name and returns false instead.
        /// </summary>
        public bool IsServiceInstalled(string serviceName)
        {
            Trace.WriteLine(string.Format("Checking if service {0} is installed.", serviceName)); 

            // Compares against every service on the local machine, ignoring case, because service
            // names are not case-sensitive. For example, "mysvc" matches an installed "MySvc".
            bool result = ServiceController.GetServices().Where(a => String.Compare(a.ServiceName, serviceName, true) == 0).Any(); 

            string message = result ? string.Format("Service {0} is already installed", serviceName) : string.Format("Service {0} is not installed.", serviceName);
            Trace.WriteLine(message); 

            return result;
        }
        #endregion

        #region Install Service
        /// <summary>
        /// Installs a native service through ExecuteServiceInstall, with the executable path
        /// resolved against the application base directory.
        /// </summary>
        public void InstallService(string serviceName, string displayName, string serviceExePath)
        {
            try
            {
                Trace.WriteLine(string.Format("Installing {0} service.", serviceName));

                // Path.Combine returns serviceExePath unchanged when it is already rooted, so
                // callers may pass either a file name relative to the base directory or a full
                // path.
                ExecuteServiceInstall(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, serviceExePath), serviceName, displayName);

                Trace.WriteLine(string.Format("Service {0} installed successfully.", serviceName)); 

                WriteLogEntry(string.Format("[Information]Successfully installed service {0}.", serviceName)); 
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex); 
                WriteLogEntry(string.Format("[Error]Failed to install service {0} due to the following error: {1}.", serviceName, ex.Message)); 
                throw new AsmServiceConfigurationException(ex.Message, serviceName, ex);
            }
        }

        /// <summary>
        /// Registers a service through the Win32 service control manager and closes both handles
        /// whether or not the call succeeds. Failures surface as Win32Exception carrying the last
        /// Win32 error code.
        /// </summary>
        private void ExecuteServiceInstall(string servicePath, string serviceName, string serviceDisplayName)
        {

            const int SC_MANAGER_CREATE_SERVICE = 0x0002;
            // This flag specifies the type of service access
            const int SERVICE_WIN32_OWN_PROCESS = 0x00000010;
            // This value specifies the severity of the error, and action taken, if this service fails to start.
            const int SERVICE_ERROR_NORMAL = 0x00000001;

            // A value that specifies the level of service  access
            const int STANDARD_RIGHTS_REQUIRED = 0xF0000;
            const int SERVICE_QUERY_CONFIG = 0x00000001;
            const int SERVICE_CHANGE_CONFIG = 0x00000002;
            const int SERVICE_QUERY_STATUS = 0x00000004;
            const int SERVICE_ENUMERATE_DEPENDENTS = 0x00000008;
            const int SERVICE_START = 0x00000010;
            const int SERVICE_STOP = 0x00000020;
            const int SERVICE_PAUSE_CONTINUE = 0x00000040;
            const int SERVICE_INTERROGATE = 0x00000080;
            const int SERVICE_USER_DEFINED_CONTROL = 0x00000100;

            // The OR of these constants is 0xF0000 | 0x1FF = 0xF01FF, which covers the standard
            // rights plus every service-specific right listed above. It is used as the access
            // requested on the new service's handle.
            int serviceAccess = STANDARD_RIGHTS_REQUIRED | SERVICE_QUERY_CONFIG |
                                SERVICE_CHANGE_CONFIG | SERVICE_QUERY_STATUS |
                                SERVICE_ENUMERATE_DEPENDENTS | SERVICE_START |
                                SERVICE_STOP | SERVICE_PAUSE_CONTINUE |
                                SERVICE_INTERROGATE | SERVICE_USER_DEFINED_CONTROL;

            const int SERVICE_AUTO_START = 0x00000002;
            string ServiceFile = servicePath;

            IntPtr h_SCMHandle = IntPtr.Zero;
            IntPtr h_service = IntPtr.Zero;


            // The handles start as zero so the finally block can run even when OpenSCManager
            // itself fails.
            try
            {
                // Open a handle to the SCM database.
                h_SCMHandle = AsmWin32Api.OpenSCManager(System.Environment.MachineName, null, SC_MANAGER_CREATE_SERVICE);

                // A zero handle means the open failed, and GetLastError supplies the Win32 code
                // that Win32Exception turns into a readable message.
                if (h_SCMHandle.ToInt32() == 0)
                {
                    throw new System.ComponentModel.Win32Exception(AsmWin32Api.GetLastError());
                }

                // Create a service handle to install the  service 
                //int serviceType, int startType,int errorControl,String binaryPath,String loadOrderGroup,
                //int tagID, String dependencies, String acctName, String acctPssword 
                h_service = AsmWin32Api.CreateService(h_SCMHandle,
                serviceName,
                serviceDisplayName,
                serviceAccess,                                        // Access Rights see the declaration in these values
                SERVICE_WIN32_OWN_PROCESS,      // Service type
                SERVICE_AUTO_START,             // Service start type
                SERVICE_ERROR_NORMAL,           // Error control type
                ServiceFile,                          // Path to service's dll/exe
                null, 0, null /* depend */, null, null);

                // The service is registered as auto-start, own-process, with normal error control,
                // no load-order group or dependencies, and null account and password, so it runs
                // as LocalSystem until ConfigureServiceStartupAccount changes it. A zero handle
                // means creation failed, including when a service of this name already exists.
                if (h_service.ToInt32() == 0)
                {
                    throw new System.ComponentModel.Win32Exception(AsmWin32Api.GetLastError());
                }
            }
            finally  // CleanUp declared buffers
            {
                // The service handle is closed before the manager handle that produced it, and
                // both are closed on every path, including after a thrown Win32Exception.
                AsmWin32Api.CloseServiceHandle(h_service);
                AsmWin32Api.CloseServiceHandle(h_SCMHandle);
            }
        }
        #endregion

        #region ConfigureServiceStartupAccount
        /// <summary>
        /// Configures the service to log in as the specified user
        /// </summary>
        /// <param name="serviceName">Name of the service to be configured</param>
        /// <param name="username">>username of the user to be used for the service</param>
        /// <param name="password">Password of the user used for the service</param>
        /// <exception cref="AsmServiceConfigurationException">
        /// Thrown if serviceName, username or password is empty. 
        /// </exception>
        public void ConfigureServiceStartupAccount(string serviceName, string username, string password)
        {
            // Changes the logon account first and only then grants the account the right to log on
            // as a service. A failure in the first step means the right is never requested.
            try
            {
                Trace.WriteLine(string.Format("Setting service {0} start up account to {1}",serviceName,username));
                CService service = new CService(System.Environment.MachineName, serviceName);
                // The password is passed straight through to CService and never written to the
                // trace or the log.
                service.SetStartupAccount(username, password);

                #region User must be granted the service logon rights.
                Trace.WriteLine(string.Format("Setting user {0} the right to logon as a service.", username));
                // Only a return value of zero is logged as success. Any other value is neither
                // logged nor treated as an error, so the method still reports overall success.
                if ( CUtility.SetAccountRights(System.Environment.MachineName, username, "SeServiceLogonRight", 0) == 0)
                {
                    WriteLogEntry(string.Format("[Information]User {0} has been granted Service Logon Rights", username));
                } 
                #endregion

                WriteLogEntry(string.Format("[Information]Successfully configured service {0} startup account.", serviceName)); 
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex); 
                WriteLogEntry(string.Format("[Error]Error occurred while setting the startup account {0}.", ex.Message));
                throw new AsmServiceConfigurationException (ex.Message, serviceName, ex); 
            }
        }
        #endregion

        #region Enable Service Recovery
        /// <summary>
        /// Makes the service restart itself after its first and second failures, using delays and a
        /// reset period taken from AsmServerConfiguration.Current. Other failure entries are kept,
        /// and the result is written back with UpdateRecoveryOptions.
        /// </summary>
        public void EnableServiceRecovery(string serviceName)
        {
            try
            {
                Trace.WriteLine(string.Format("Setting service {0} recovery options.", serviceName)); 
                CService service = new CService(Environment.MachineName, serviceName);
                // With no actions configured, two restart actions are created and given the
                // configured delay. For example, a delay of 60000 makes the service restart one
                // minute after each of its first two failures.
                if (service.RecoveryActions.Count == 0)
                {
                    service.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.RestartService, 0));
                    service.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.RestartService, 0));
                    // The configured delay is cast to uint, so a negative setting wraps to a very
                    // large delay rather than being rejected.
                    service.RecoveryActions[0].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
                    service.RecoveryActions[1].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;

                    Trace.WriteLine(string.Format("Added three recovery options to {0}",serviceName)); 
                }
                else
                {
                    // When actions already exist, only the first two are overwritten. For example,
                    // three existing actions end up as restart, restart and the third action
                    // unchanged, while a single existing action stays single.
                    if (service.RecoveryActions.Count >= 1)
                    {
                        service.RecoveryActions[0].Action = ServiceRecoveryActionEnum.RestartService;
                        service.RecoveryActions[0].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
                        Trace.WriteLine(string.Format("Recovery option 1 set to: Action:{0}; Delay:{1}", ServiceRecoveryActionEnum.RestartService, AsmServerConfiguration.Current.ServiceRecoveryDelay)); 
                    }

                    if (service.RecoveryActions.Count >= 2)
                    {
                        service.RecoveryActions[1].Action = ServiceRecoveryActionEnum.RestartService;
                        service.RecoveryActions[1].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
                        Trace.WriteLine(string.Format("Recovery option 2 set to: Action:{0}; Delay:{1}", ServiceRecoveryActionEnum.RestartService, AsmServerConfiguration.Current.ServiceRecoveryDelay));
                    }
             
                }

                #region Set reset period
                // The reset period comes from the ServiceRecoveryResetFailCount setting and is
                // cast to uint like the delays.
                service.RecoveryResetPeriod = (uint)AsmServerConfiguration.Current.ServiceRecoveryResetFailCount;
                Trace.WriteLine(string.Format("Reset period set to {0}",AsmServerConfiguration.Current.ServiceRecoveryResetFailCount)); 
                #endregion

                // Nothing set above reaches the service until this call, so an exception before it
                // leaves the service's recovery settings unchanged.
                service.UpdateRecoveryOptions();
                WriteLogEntry(string.Format("[Information]Successfully configured the service recovery options for the {0} service.", serviceName)); 
            }
            catch (Exception ex)
            {
                WriteLogEntry(string.Format("[Error]Error occurred while trying to configure the service recovery options for the {0} service.", serviceName)); 
                throw new AsmServiceConfigurationException(ex.Message, serviceName, ex); 
            }
        }
        #endregion

        #region ConfigureServiceDescription
        /// <summary>
        /// Configures the service description text with the specified text
        /// </summary>
        /// <param name="serviceName">Name of the service to be configured</param>
        /// <param name="description">Text that will describe the service</param>
        /// <exception cref="AsmServiceConfigurationException">
        /// Thrown if serviceName or description is empty. 
        /// </exception>
        public void ConfigureServiceDescription(string serviceName, string description)
		{
            // A failure from CService, for example an unknown service name, is logged and rethrown
            // wrapped with the service name.
            try
            {
                Trace.WriteLine(string.Format("Setting service {0} description",serviceName));  
                CService service = new CService(Environment.MachineName, serviceName);
                service.SetServiceDescription(description);
                WriteLogEntry(string.Format("[Information]Successfully configured service {0} description.", serviceName)); 
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex); 
                WriteLogEntry(string.Format("[Error]{0}", ex.Message)); 
                throw new AsmServiceConfigurationException(ex.Message, serviceName, ex); 
            }
		}
        #endregion

        #region Save Configuration
        /// <summary>
        /// Persists the shared AsmServerConfiguration state, so any earlier changes made through
        /// AsmServerConfiguration.Current are written only when this step runs.
        /// </summary>
        public void SaveConfiguration()
        {
            try
            {
                Trace.WriteLine("Saving configuration");
                AsmServerConfiguration.Save();

                Trace.WriteLine("Writting connection string information to the AA share."); 
                WriteLogEntry("[Information]Successfully saved the Active Administrator server configuration.");
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                WriteLogEntry(string.Format("[Information]Failed to save the server configuration due to the following error: {0}", ex.Message)); 
                // Unlike the service steps, failures here use AsmServerInstallationException,
                // which carries no service name.
                throw new AsmServerInstallationException(ex.Message, ex); 
            }
        }
        #endregion

        #region CreateActiveAdministratorFolder
        /// <summary>
        /// Creates a new Active Administrator folder and the following sub folders: Active Templates, AD Backups, GPO History, GPO History Rep
        /// </summary>
        /// <param name="folderPath">Full path of the folder to be connected</param>
        /// <exception cref="AsmServerInstallationException">
        /// Thrown if an IOException is caught while try to create the folder.  
        /// </exception>
        public void CreateActiveAdministratorFolder(string folderPath)
        {
            // Subfolder names created beneath folderPath. CopyActiveTemplateFile later copies into
            // the ActiveTemplates one under the configured server path.
            const string ACTIVE_TEMPLATES_FOLDER = "ActiveTemplates";
            const string AD_BACKUPS_FOLDER = "ADBackups";
            const string GPO_HISTORY_FOLDER = "GPOHistory";
            const string GPO_HISTORY_REP_FOLDER = "GPORepository";

            // Every step checks for existence first, so running the method again creates only what
            // is missing and logs only those creations.
            try
            {

                Trace.WriteLine(string.Format("Creating Active Administrator folder {0}",folderPath));
                // CreateDirectory also creates any missing parent directories, so folderPath may
                // be several levels below an existing directory.
                if (!Directory.Exists(folderPath))
                {
                    Trace.WriteLine("Active Administrator folder does not exist.");
                    Directory.CreateDirectory(folderPath);
                    Trace.WriteLine("Created Active Administrator folder.");

                    WriteLogEntry(string.Format("[Information]Successfully created folder {0}", folderPath));
                }

                Trace.WriteLine("Creating Active Administrator sub folders");

                // Each subfolder is checked and created on its own, so a partly built tree from an
                // earlier failed run is completed rather than rejected.
                if (!Directory.Exists(Path.Combine(folderPath, ACTIVE_TEMPLATES_FOLDER)))
                {
                    Directory.CreateDirectory(Path.Combine(folderPath, ACTIVE_TEMPLATES_FOLDER));
                    Trace.WriteLine("Created the Active Templates folder.");

                    WriteLogEntry(string.Format("[Information] Successfully created folder {0}",
                                                Path.Combine(folderPath, ACTIVE_TEMPLATES_FOLDER)));
                }

                if (!Directory.Exists(Path.Combine(folderPath, AD_BACKUPS_FOLDER)))
                {
                    Trace.WriteLine("Created the Active Administrator AD Backup folder."); 
                    Directory.CreateDirectory(Path.Combine(folderPath, AD_BACKUPS_FOLDER));
                    WriteLogEntry(string.Format("[Information]Successfully created folder {0}",
                                                Path.Combine(folderPath, AD_BACKUPS_FOLDER)));
                }

                if (!Directory.Exists(Path.Combine(folderPath, GPO_HISTORY_FOLDER)))
                {
                    Trace.WriteLine("Created the GPO History folder."); 
                    Directory.CreateDirectory(Path.Combine(folderPath, GPO_HISTORY_FOLDER));
                    WriteLogEntry(string.Format("[Information]Successfully created folder {0}",
                                                Path.Combine(folderPath, GPO_HISTORY_FOLDER)));
                }

                if (!Directory.Exists(Path.Combine(folderPath, GPO_HISTORY_REP_FOLDER)))
                {
                    Trace.WriteLine("Created the GPO History Rep folder."); 
                    Directory.CreateDirectory(Path.Combine(folderPath, GPO_HISTORY_REP_FOLDER));
                    WriteLogEntry(string.Format("[Information]Successfully created folder {0}",
                                                Path.Combine(folderPath, GPO_HISTORY_REP_FOLDER)));
                }

                Trace.WriteLine("Successfully created all of the Active Administrator folders."); 
            }
            catch (Exception ex)
            {
                // Any failure in the parent or subfolder creation stops the remaining folders, and
                // the exception is wrapped with its original message.
                WriteLogEntry("[Error]Error occurred while creating the Active Administrator folder.");
                throw new AsmServerInstallationException(ex.Message, ex);
            }

        }
        #endregion

        #region ShareActiveAdministratorFolder

        /// <summary>
        /// Share the Actice administrator folder reachable from all domain users.
        /// </summary>
        /// <param name="path">Path of the folder to share</param>
        /// <param name="shareName">Name of the share to be created.</param>
        /// <exception cref="AsmServerInstallationException">
        /// Thrown if   a problem occurs while creating/validating that the Active 
        /// Administrator.
        /// </exception>
        public void ShareActiveAdministratorFolder(string path, string shareName)
        {
            // Creates the share through the WMI Win32_Share class, but only when no share of that
            // name exists yet. An existing share is left untouched, even if it points at a
            // different path.
            try
            {
                Trace.WriteLine("Creating the Active Administrator share."); 
                CComputer computer = new CComputer(Environment.MachineName);
                // Lists the local machine's shares so the Create call is skipped on a second run
                // instead of failing on a duplicate name.
                CShare.CShareSortedList shares = computer.GetShares();

                if (!shares.ContainsKey(shareName))
                {
                    Trace.WriteLine("The share does not exist, creating it."); 
                    ManagementClass share = new ManagementClass("Win32_Share");
                    ManagementBaseObject methodParameters;
                    // WMI methods take their arguments as a parameter object fetched from the
                    // class, so each value is set by its documented name before InvokeMethod is
                    // called.
                    methodParameters = share.GetMethodParameters("Create");
                    methodParameters["Description"] = "Active Administrator";
                    methodParameters["Name"] = shareName;
                    methodParameters["Path"] = path;
                    methodParameters["Type"] = 0;
                    ManagementBaseObject results = share.InvokeMethod("Create", methodParameters, null);

                    // Win32_Share.Create reports failure through ReturnValue rather than an
                    // exception, so any non-zero value is logged with its code and turned into an
                    // exception here.
                    if ((uint)results.Properties["ReturnValue"].Value != 0)
                    {
                        Trace.WriteLine(string.Format("Failed to create the Active Adminstrator share: {0}", (uint) results.Properties["ReturnValue"].Value)); 
                        WriteLogEntry(string.Format("[Error]Failed to create the Active Adminstrator share: {0}", (uint) results.Properties["ReturnValue"].Value)); 
                        throw new AsmServerInstallationException("Failed to create the Active Administrator share.");
                    }
                    Trace.WriteLine("Successfully created the Active Administrator share.");
                    WriteLogEntry("[Information]Successfully created the Active Administrator share.");
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                // The exception thrown above is caught here as well, so a failed Create reaches
                // the caller nested inside a second AsmServerInstallationException whose message
                // starts with "[Error]".
                throw new AsmServerInstallationException(string.Format("[Error] Failed to create Active Administrator share. {0}", ex.Message), ex);  
            }
        }
        #endregion

        #region Set Share Permissions
        /// <summary>
        /// Sets the share permissions on the Active Administrator Share
        /// </summary>
        /// <param name="shareName">Name of the share to be set</param>
        /// <exception cref="AsmServerInstallationException">
        /// Thrown if an error occurs while setting the Share permission for the Active administrator share. 
        /// </exception>
        public void SetSharePermissions(string shareName)
        {
            // Replaces the share-level security with a descriptor holding one access entry for the
            // Everyone group, leaving the NTFS permissions on the folder to SetNTFSPermissions.
            try
            {
                Trace.WriteLine("Setting Active Administrator share permissions"); 

                // The group is built from its well-known SID and then translated to a name, so the
                // lookup works on systems whose local group names are not in English.
                SecurityIdentifier everyoneSID = new SecurityIdentifier("S-1-1-0");
                NTAccount everyoneAccount = (NTAccount)everyoneSID.Translate(typeof(NTAccount));

                // Win32_Trustee expects the SID as a byte array, so the binary form is copied into
                // a buffer of exactly BinaryLength bytes.
                byte[] sidArray = new byte[everyoneSID.BinaryLength];
                everyoneSID.GetBinaryForm(sidArray, 0);


                // Setup a trustee metaobject for "Everyone"
                ManagementObject everyoneTrustee = new ManagementClass(new ManagementPath("Win32_Trustee"), null);
                // The trustee names the group under the local machine name. The SID set below is
                // what identifies the group.
                everyoneTrustee["Domain"] = Environment.MachineName;
                everyoneTrustee["Name"] = everyoneAccount.Value;
                everyoneTrustee["SID"] = sidArray;

                // Setup what will amount to an ACL entry allowing "Everyone" full control
                ManagementObject allowEveryone = new ManagementClass(new ManagementPath("Win32_Ace"), null);
                allowEveryone["AccessMask"] = 2032127; // Full control
                allowEveryone["AceFlags"] = 3; // OBJECT_INHERIT_ACE | CONTAINER_INHERIT_ACE
                allowEveryone["AceType"] = 0; // ACCESS_ALLOWED_ACE_TYPE
                allowEveryone["Trustee"] = everyoneTrustee;

                // WMI path of the Active Administrator share
                string objPath = string.Format(@"\\{0}\root\cimv2:Win32_Share.Name='{1}'", Environment.MachineName, shareName);

                // Setup the security descriptor for SetShareInfo, giving the ACE list the "allowEveryone" ACL entry
                ManagementObject newSecDescriptor = new ManagementClass(new ManagementPath("Win32_SecurityDescriptor"), null);
                newSecDescriptor["ControlFlags"] = 4; // SE_DACL_PRESENT flag
                // The DACL holds only this one entry, so it replaces whatever share permissions
                // existed before rather than adding to them.
                newSecDescriptor["DACL"] = new object[] { allowEveryone };

                ManagementObject share = new ManagementObject(objPath);
                // SetShareInfo takes the maximum connection count, the description and the
                // security descriptor, in that order. Int32.MaxValue is the value passed as the
                // connection limit, and the description here overwrites the one set when the share
                // was created.
                share.InvokeMethod("SetShareInfo", new object[] { Int32.MaxValue, "Active Administrator Server Share", newSecDescriptor });

                Trace.WriteLine("Successfully created the Active Administrator share permissions");
                WriteLogEntry("[Information]Successfully set the Active Administrator share permissions.");
                
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex); 
                WriteLogEntry(string.Format("[Error] {0}", ex.Message));
                throw new AsmServerInstallationException(ex.Message, ex);
            }
        }
        #endregion

        #region SetNTFSPerssions

        /// <summary>
        /// Sets the NTFS permissions on the Active Administrator Folder
        /// </summary>
        /// <param name="folderName">Name of the folder</param>
        /// <param name="accountSid">>Sid of the account to be set </param>
        /// <param name="rights">Rights to be granted</param>
        /// <exception cref="AsmServerInstallationException">
        /// Thrown if and error occurs while setting the NTFS permission of the Active Administrator folder.
        /// </exception>
        public void SetNTFSPermissions(string folderName,string accountSid, FileSystemRights rights, AccessControlType controlType)
        {
            // Adds one allow or deny rule for the given SID to the folder's existing ACL and
            // writes it back. Rules already present are kept.
            try
            {
                Trace.WriteLine("Setting the Active Administrator NTFS permissions."); 
                DirectoryInfo infoDir = new DirectoryInfo(folderName);
                // The current security is read first so the new rule is merged into it instead of
                // replacing the folder's ACL.
                DirectorySecurity secDirectory = infoDir.GetAccessControl();

                // The account is given as a SID string such as "S-1-1-0". A malformed string
                // throws here and is wrapped below.
                SecurityIdentifier sid = new SecurityIdentifier(accountSid);
                
                // Add access rule for the account
                secDirectory.AddAccessRule(
                    new FileSystemAccessRule(
                        sid,
                        rights, 
                        controlType));

                // The three-argument FileSystemAccessRule has no inheritance flags, so the rule
                // applies to this folder only, not to files or subfolders created inside it.
                infoDir.SetAccessControl(secDirectory);
                WriteLogEntry("[Information]Successfully set the NTFS permissions on the Active Administrator folder."); 
            }
            catch ( Exception ex )
            {
                Trace.WriteLine(ex); 
                WriteLogEntry(string.Format("[Error]{0}", ex.Message)); 
                throw new AsmServerInstallationException(ex.Message, ex);
            }
        }
        #endregion
       
        #region Install Managed Service
        /// <summary>
        /// Installs a service that registers itself: its executable, resolved against the base
        /// directory, is run with the "-q" argument, and this method blocks until the process
        /// exits.
        /// </summary>
        public void InstallManagedService( string serviceExeName)
        {
            try
            {
                Trace.WriteLine(string.Format("Installing Managed service {0}", serviceExeName)); 
                Process proc = new Process();
                // Path.Combine keeps a rooted serviceExeName as it is, so either a bare file name
                // or a full path works.
                proc.StartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, 
                                                                    serviceExeName), "-q");
                proc.StartInfo.UseShellExecute = false;
                proc.Start();
                // Success here means only that the process started and exited. Its exit code is
                // not read, so only a failure to launch reaches the catch.
                proc.WaitForExit();

                Trace.WriteLine(string.Format("Managed service {0} successfully installed", serviceExeName)); 

                WriteLogEntry(string.Format("[Information]Successfully installed Managed service {0}.", serviceExeName)); 
            }
            catch ( Exception ex)
            {
                Trace.WriteLine(ex); 
                WriteLogEntry(string.Format("[Error]{0}", ex.Message)); 
                throw new AsmServiceConfigurationException(ex.Message, serviceExeName,ex);
            }
        }
        #endregion
       
        #region BuildRegistryRoot
        /// <summary>
        /// Creates the preferences key under HKEY_LOCAL_MACHINE when it is missing, which needs
        /// administrative rights. No exception handling is done here, so registry errors reach the
        /// caller as thrown.
        /// </summary>
        public void BuildRegistryRoot()
        {
            Trace.WriteLine("Creating the Active Administrator Registry root."); 
            RegistryKey hkey_LocalMachine = Registry.LocalMachine;
            // OpenSubKey returns null when the key is absent, and that null is how the missing
            // case is detected.
            RegistryKey root = hkey_LocalMachine.OpenSubKey(@"Software\Small Wonders Software\Active Administrator\Preferences");

            if (root == null)
            {
                Trace.WriteLine("Registry root not found."); 
                // CreateSubKey creates every missing key along the path in one call.
                hkey_LocalMachine.CreateSubKey(@"Software\Small Wonders Software\Active Administrator\Preferences");
                Trace.WriteLine("Registry root created successfully."); 
                WriteLogEntry("[Information]Successfully created the Active Administrator registry keys."); 
            }
            else
            {
                Trace.WriteLine(string.Format("Registry root already exist.")); 
            }
        }
        #endregion

        #region SetSupportForPasswordRestore
        /// <summary>
        /// Turns domain password recovery on or off to match the domain's PasswordRestoreEnabled
        /// flag. Changes are made only when the domain can support recovery and the current state
        /// differs. Errors are shown in a message box and swallowed, so the caller continues.
        /// </summary>
        public void SetSupportForPasswordRestore(AsmADBackupDomain domain)
        {
            try
            {
                Trace.WriteLine(string.Format("Setting Password recovery for domain {0}", domain.DomainName)); 
                AsmPasswordRecovery passwordRecovery = new AsmPasswordRecovery(domain.DomainName);
                // Enable Password if flag is on.
                if (domain.PasswordRestoreEnabled)
                {
                    // When recovery is wanted but the domain cannot support it, nothing is changed
                    // and nothing is logged.
                    if (passwordRecovery.CanSupportPasswordRecovery())
                    {
                        Trace.WriteLine(string.Format("Domain can support password restore.")); 
                        // enable password recovery
                        if (!passwordRecovery.GetSupportsPasswordRecovery())
                        {
                            passwordRecovery.EnablePasswordRecovery();
                            Trace.WriteLine(string.Format("Password recovery enabled for domain {0}.", domain.DomainName));
                        }
                        else
                        {
                         Trace.WriteLine(string.Format("Password recovery already enabled for this domain.")); 
                        }
                       
                    }
                    
                }
                else // otherwise.
                {
                    // When recovery is not wanted, it is disabled only if it is currently on. A
                    // domain that cannot support recovery is left alone.
                    if (passwordRecovery.CanSupportPasswordRecovery())
                    {
                        if (passwordRecovery.GetSupportsPasswordRecovery())
                        {
                            // disable if already on.
                            Trace.WriteLine(string.Format("Disabling password recovery for this domain.")); 
                            passwordRecovery.DisablePasswordRecovery();
                            Trace.WriteLine(string.Format("Password recovery disabled for this domain.")); 
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e); 
                string message = string.Format("[Error]Unable to set password recovery for the {0} domain. {1}",
                                domain.DomainName, e.Message);
                WriteLogEntry(message); 
                // Shows a modal message box, so this step blocks until a user dismisses it and
                // needs an interactive session, and the exception is not rethrown.
                MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region Copy Support Files
        /// <summary>
        /// ActiveTemplates.xml is currently the only support file copied.
        /// </summary>
        public void CopySupportFiles()
        {
            Trace.WriteLine("Copying Active Administrator Support files.");
            CopyActiveTemplateFile();
        }

        /// <summary>
        /// Copies ActiveTemplates.xml from the base directory into the ActiveTemplates subfolder of
        /// the configured server path, without ever overwriting a copy that is already there.
        /// Errors are shown in a message box rather than thrown.
        /// </summary>
        private void CopyActiveTemplateFile()
        {
            try
            {
                Trace.WriteLine(string.Format("Copy Active Template Support file.")); 
                string activeTemplatesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ActiveTemplates.xml");
                // The destination depends on
                // AsmServerConfiguration.Current.ActiveAdministratorServerPath. File.Copy does not
                // create folders, so the ActiveTemplates subfolder must already exist, as
                // CreateActiveAdministratorFolder makes it under the path it is given.
                string destinationPath = string.Format(@"{0}\ActiveTemplates\{1}", AsmServerConfiguration.Current.ActiveAdministratorServerPath, "ActiveTemplates.xml");

                if (File.Exists(activeTemplatesPath))
                {
                    // An existing destination file is kept, so edits made to the installed
                    // templates survive a reinstall. The overwrite flag on the copy below
                    // therefore never applies here.
                    if (!File.Exists(destinationPath))
                    {
                        Trace.WriteLine(string.Format("Support file {0} does not exist in the destination", activeTemplatesPath)); 
                        // The copied file keeps the source's attributes, which is why they are
                        // reset to Normal right after the copy so a read-only source does not
                        // yield a read-only installed file.
                        File.Copy(activeTemplatesPath, destinationPath, true);
                        //Sets the file to be read / write instead of read only.
                        File.SetAttributes(destinationPath, FileAttributes.Normal);
                        WriteLogEntry(string.Format("[Information]{0} was copied successfully.",
                                                    "ActiveTemplates.xml"));
                    }
                    else // The file exist n the destination
                    {
                        Trace.WriteLine(string.Format("Support file {0} was not copied because it already exist in the source", activeTemplatesPath)); 
                        WriteLogEntry(string.Format("[Information]{0} was not copied because it already exits.", "ActiveTemplates.xml"));
                    }
                }
                else // The source does not exist.
                {
                    Trace.WriteLine(string.Format("Support file {0} does not exist in the source", activeTemplatesPath)); 
                    WriteLogEntry("[Warning]The ActiveTemplates.xml file is missing.");
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e); 
                string message = string.Format("[Error]Unable to copy file ActiveTemplate.xml to the ActiveTemplate folders. {0}", e.Message);
                WriteLogEntry(message); 
                // As in SetSupportForPasswordRestore, the failure is reported to a user and
                // swallowed, so later installation steps still run.
                MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Hand);
            }
			
        }

        #endregion
        #endregion
        #region Private Functions
        /// <summary>
        /// Creates log entries
        /// </summary>
        /// <param name="logEntry">Data to be logged</param>
        private void WriteLogEntry(string logEntry)
        {
            // Prefixes the current local time directly to the text with no separator. For example,
            // "[Information]Done" is written as the timestamp immediately followed by
            // "[Information]Done". The line is sent to the trace and then to the log writer.
            logEntry = string.Format("{0}{1}", DateTime.Now, logEntry);
            Trace.WriteLine(logEntry);
            _LogWriter.WriteLine(logEntry);
        }
        #endregion
    }
}
