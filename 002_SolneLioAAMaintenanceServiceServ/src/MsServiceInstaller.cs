using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.MaintenanceService.Service
{
    /// <summary>
    /// Registers AAMaintenanceService with the service control manager, started automatically,
    /// under the names the configuration wizard uses for it.
    /// </summary>
    [RunInstaller(true)]
    public class MsServiceInstaller : Installer
    {
        private ServiceProcessInstaller _ProcessInstaller;
        private ServiceInstaller _ServiceInstaller;

        public MsServiceInstaller()
        {
            _ProcessInstaller = new ServiceProcessInstaller();
            _ProcessInstaller.Account = ServiceAccount.LocalSystem;

            _ServiceInstaller = new ServiceInstaller();
            _ServiceInstaller.ServiceName = AsmConst.MAINTENANCE_NAME;
            _ServiceInstaller.DisplayName = AAServices.Maintenance.GetDisplayName();
            _ServiceInstaller.Description = AAServices.Maintenance.GetServiceDescription();
            _ServiceInstaller.StartType = ServiceStartMode.Automatic;

            Installers.Add(_ProcessInstaller);
            Installers.Add(_ServiceInstaller);
        }

        /// <summary>
        /// Installs the service of this executable; with no user name it runs as LocalSystem.
        /// </summary>
        public static void Install(string userName, string password)
        {
            MsServiceInstaller installer = new MsServiceInstaller();
            if (userName != null)
            {
                installer._ProcessInstaller.Account = ServiceAccount.User;
                installer._ProcessInstaller.Username = userName;
                installer._ProcessInstaller.Password = password;
            }

            using (TransactedInstaller transacted = new TransactedInstaller())
            {
                transacted.Installers.Add(installer);
                transacted.Context = new InstallContext(null, new string[] { "/assemblypath=" + typeof(MsServiceInstaller).Assembly.Location });
                transacted.Install(new Hashtable());
            }
        }
    }
}
