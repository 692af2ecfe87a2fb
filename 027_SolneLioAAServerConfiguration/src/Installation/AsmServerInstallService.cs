/*
 * Runs a server installation as a fixed sequence of steps, each delegated to an
 * IServerInstallProvider, and reports progress through events. Install runs the sequence on the
 * calling thread and InstallAsync on a thread-pool thread. Both first store the service account
 * list that every service step iterates. Run wraps the sequence so that an exception escaping any
 * step skips the remaining steps and is reported through Error instead of thrown, and Completed is
 * raised only when every step returns. Some steps catch per-service failures and move on to the
 * next service, while others end the installation on the first failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Threading;
using SolneLio.AA.Server.Configuration;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation
{
    public class AsmServerInstallService
    {
        /// <summary>
        /// Set by each public entry point before any step runs. StopServices, InstallServices,
        /// ConfigureServices and StartServices all iterate it, so a null list fails in the first of
        /// these and ends up in Error.
        /// </summary>
        List<AsmAAServiceAccountInfo> _ServiceAccounts;
        IServerInstallProvider _Provider;

        public AsmServerInstallService(TextWriter log) : this(new AsmServerInstallProvider(log)) { }

        public AsmServerInstallService(IServerInstallProvider provider)
        {
            _Provider = provider;
        }

        /// <summary>
        /// Reapplies startup account, description and recovery settings to the given services
        /// without the rest of the installation. It runs outside Run, so exceptions reach the
        /// caller and no Error event is raised.
        /// </summary>
        public void SetServiceAccounts(List<AsmAAServiceAccountInfo> serviceAccounts)
        {
            _ServiceAccounts = serviceAccounts;
            ConfigureServices();
        }

        public void InstallAsync(List<AsmAAServiceAccountInfo> serviceAccounts)
        {
            _ServiceAccounts = serviceAccounts;
            // Returns at once, and all events are then raised on the worker thread, so a Windows
            // Forms subscriber must marshal to its UI thread before touching controls.
            ThreadPool.QueueUserWorkItem(new WaitCallback(Run));
        }

        public void Install(List<AsmAAServiceAccountInfo> serviceAccounts)
        {
            _ServiceAccounts = serviceAccounts;
            Run(null);
        }

        void Run(object state)
        {
            try
            {
                OnStarted(new AsmServerInstallEventArgs<string>("Starting server installation."));
                // Services are stopped before folders, registry, files and service registrations
                // change, and started again only after they are installed and configured.
                StopServices();
                CreateActiveAdminFolderStructure();
                BuildRegistry();
                SaveConfiguration();
                WriteDataConnectionStringToShare();
                CopySupportFiles();
                InstallServices();
                ConfigureServices();
                StartServices();
                // Runs last, so the version is recorded only when every earlier step has returned
                // without throwing.
                WriteVersionInfo();
                
                OnCompleted(new AsmServerInstallEventArgs<string>("Server installation completed."));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                OnError(new AsmServerInstallEventArgs<Exception>(ex));
            }
        }

        void WriteDataConnectionStringToShare()
        {
            _Provider.WriteDataConnectionStringToShare();
        }

        void WriteVersionInfo()
        {
            // The fourth number is the low 16 bits of the assembly revision, as
            // AsmVersionInfo.Build defines it.
            _Provider.WriteVersion(AsmVersionInfo.Major, AsmVersionInfo.Minor, AsmVersionInfo.MajorRevision, AsmVersionInfo.Build);
        }

        void CopySupportFiles()
        {

            try
            {
                _Provider.CopySupportFiles();
            }
            catch
            {
                throw;
            }
        }

        void BuildRegistry()
        {
            _Provider.BuildRegistryRoot();
        }

        void CreateActiveAdminFolderStructure()
        {
            try
            {
                // Creates the server folder, shares it under the name ActiveAdministrator and
                // grants ReadAndExecute on the folder to the given SID before setting share
                // permissions. The share name passed to both share calls must match.
                _Provider.CreateActiveAdministratorFolder(AsmServerConfiguration.Current.ActiveAdministratorServerPath);
                _Provider.ShareActiveAdministratorFolder(AsmServerConfiguration.Current.ActiveAdministratorServerPath, "ActiveAdministrator");
                _Provider.SetNTFSPermissions(AsmServerConfiguration.Current.ActiveAdministratorServerPath, "S-1-1-0", System.Security.AccessControl.FileSystemRights.ReadAndExecute, System.Security.AccessControl.AccessControlType.Allow);
                _Provider.SetSharePermissions("ActiveAdministrator");
            }
            catch
            {
                throw;
            }
        }

        void StopServices()
        {
            OnBeforeStoppingServices(new AsmServerInstallEventArgs<string>("Stopping Services..."));
            // Services not yet installed are skipped. A stop failure for one service is traced and
            // shown in a message box, and the loop moves on to the next service, so the
            // installation continues even when a service could not be stopped.
            foreach (AsmAAServiceAccountInfo info in _ServiceAccounts)
            {

                try
                {
                    if (_Provider.IsServiceInstalled(info.Service.GetServiceName()))
                        _Provider.StopService(info.Service.GetServiceName());
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                    
                    
                    
                    string message = string.Format("Unable to stop service {0} due to the following error: {1}",
                        info.Service.GetDisplayName(),
                        ex.Message);
                    // This modal box blocks the installing thread until the user closes it, also
                    // when the installation was started through InstallAsync.
                    MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            OnAfterStoppingServices(new AsmServerInstallEventArgs<string>("Services stopped..."));
        }

        void StartServices()
        {
            OnBeforeServicesStarted(new AsmServerInstallEventArgs<string>("Starting services..."));

            foreach (AsmAAServiceAccountInfo info in _ServiceAccounts)
            {
                try
                {
                    _Provider.StartService(info.Service.GetServiceName());
                }
                catch (AsmServiceConfigurationException ex)
                {
                    Trace.WriteLine(ex);
                    OnServiceStartFailed(new AsmServerInstallEventArgs<string>(string.Format("{0} {1}", ex.Message, ex.ServiceName)));
                }
            }

            // Raised even when some services failed to start.
            OnAfterServicesStarted(new AsmServerInstallEventArgs<string>("Services started successfully..."));
        }

        void ConfigureServices()
        {
            OnBeforeServicesConfigured(new AsmServerInstallEventArgs<string>("Configuring services..."));
            // There is no per-service handling here: the first failure stops configuration of the
            // remaining services and, inside Run, ends the installation.
            foreach (AsmAAServiceAccountInfo info in _ServiceAccounts)
            {
                _Provider.ConfigureServiceStartupAccount(info.Service.GetServiceName(), info.StartupAccount, info.Password);
                _Provider.ConfigureServiceDescription(info.Service.GetServiceName(), info.Service.GetServiceDescription());
                _Provider.EnableServiceRecovery(info.Service.GetServiceName());
            }

            OnAfterServicesConfigured(new AsmServerInstallEventArgs<string>("Services configured successfully..."));
        }

        void InstallServices()
        {
            OnBeforeServicesInstalled(new AsmServerInstallEventArgs<string>("Installing services..."));

            foreach (AsmAAServiceAccountInfo info in _ServiceAccounts)
            {
                try
                {
                    // Installed services are left as they are. Managed services are installed from
                    // their executable name alone, and others with service name, display name and
                    // executable. A failure is reported through ServiceConfigurationError, the
                    // next service is tried, and AfterServicesInstalled is still raised.
                    if (!_Provider.IsServiceInstalled(info.Service.GetServiceName()))
                    {
                        if (info.Service.GetIsManaged())
                            _Provider.InstallManagedService(info.Service.GetServiceExeName());
                        else
                            _Provider.InstallService(info.Service.GetServiceName(), info.Service.GetDisplayName(), info.Service.GetServiceExeName());
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                    OnServiceConfigurationError(new AsmServerInstallEventArgs<string>(ex.Message));
                }
            }

            OnAfterServicesInstalled(new AsmServerInstallEventArgs<string>("Services installed successfully..."));
        }

        void SaveConfiguration()
        {
            OnBeforeSettingsConfigured(new AsmServerInstallEventArgs<string>("Configuring server settings..."));
            _Provider.SaveConfiguration();
            foreach (AsmADBackupDomain each in AsmServerConfiguration.Current.ADBackupDomains)
            {
                // Password-restore support is set only for backup domains that are not AD LDS
                // instances, and only after the provider has saved the configuration.
                if (!each.IsADLDSInstance)
                    _Provider.SetSupportForPasswordRestore(each);
            }

            OnAfterSettingsConfigured(new AsmServerInstallEventArgs<string>("Server settings configured successfully..."));
        }

        public bool IsAsync
        {
            get;
            set;
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> ServiceConfigurationError;

        /// <summary>
        /// Each On method raises its event only when a handler is attached, and handlers run
        /// synchronously on the thread executing the installation step.
        /// </summary>
        void OnServiceConfigurationError(AsmServerInstallEventArgs<string> e)
        {
            if (ServiceConfigurationError != null)
                ServiceConfigurationError(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> BeforeSettingsConfigured;

        void OnBeforeSettingsConfigured(AsmServerInstallEventArgs<string> e)
        {
            if (BeforeSettingsConfigured != null)
                BeforeSettingsConfigured(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> BeforeServicesInstalled;

        void OnBeforeServicesInstalled(AsmServerInstallEventArgs<string> e)
        {
            if (BeforeServicesInstalled != null)
                BeforeServicesInstalled(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> BeforeServicesConfigured;

        void OnBeforeServicesConfigured(AsmServerInstallEventArgs<string> e)
        {
            if (BeforeServicesConfigured != null)
                BeforeServicesConfigured(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> BeforeServicesStarted;

        void OnBeforeServicesStarted(AsmServerInstallEventArgs<string> e)
        {
            if (BeforeServicesStarted != null)
                BeforeServicesStarted(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> Started;

        void OnStarted(AsmServerInstallEventArgs<string> e)
        {
            if (Started != null)
                Started(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> Completed;

        void OnCompleted(AsmServerInstallEventArgs<string> e)
        {
            if (Completed != null)
                Completed(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> AfterSettingsConfigured;

        void OnAfterSettingsConfigured(AsmServerInstallEventArgs<string> e)
        {
            if (AfterSettingsConfigured != null)
                AfterSettingsConfigured(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> AfterServicesInstalled;

        void OnAfterServicesInstalled(AsmServerInstallEventArgs<string> e)
        {
            if (AfterServicesInstalled != null)
                AfterServicesInstalled(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> AfterServicesConfigured;

        void OnAfterServicesConfigured(AsmServerInstallEventArgs<string> e)
        {
            if (AfterServicesConfigured != null)
                AfterServicesConfigured(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> AfterServicesStarted;

        void OnAfterServicesStarted(AsmServerInstallEventArgs<string> e)
        {
            if (AfterServicesStarted != null)
                AfterServicesStarted(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<Exception>> Error;

        void OnError(AsmServerInstallEventArgs<Exception> e)
        {
            if (Error != null)
                Error(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> ServiceStartFailed;

        void OnServiceStartFailed(AsmServerInstallEventArgs<string> e)
        {
            if (ServiceStartFailed != null)
                ServiceStartFailed(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> BeforeStoppingServices;

        void OnBeforeStoppingServices(AsmServerInstallEventArgs<string> e)
        {
            if (BeforeStoppingServices != null)
                BeforeStoppingServices(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> AfterStoppingServices;

        void OnAfterStoppingServices(AsmServerInstallEventArgs<string> e)
        {
            if (AfterStoppingServices != null)
                AfterStoppingServices(this, e);
        }
    }
}
