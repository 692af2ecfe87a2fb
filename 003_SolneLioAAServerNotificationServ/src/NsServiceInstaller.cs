using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.Server.NotificationService.Service
{
    /// <summary>
    /// Registers AANotificationService with the service control manager, started automatically,
    /// under the names the configuration wizard uses for it.
    /// </summary>
    [RunInstaller(true)]
    public class NsServiceInstaller : Installer
    {
        private ServiceProcessInstaller _ProcessInstaller;
        private ServiceInstaller _ServiceInstaller;

        public NsServiceInstaller()
        {
            _ProcessInstaller = new ServiceProcessInstaller();
            _ProcessInstaller.Account = ServiceAccount.LocalSystem;

            _ServiceInstaller = new ServiceInstaller();
            _ServiceInstaller.ServiceName = AsmConst.AANOTIFICATIONSERVICE_NAME;
            _ServiceInstaller.DisplayName = AAServices.Notification.GetDisplayName();
            _ServiceInstaller.Description = AAServices.Notification.GetServiceDescription();
            _ServiceInstaller.StartType = ServiceStartMode.Automatic;

            Installers.Add(_ProcessInstaller);
            Installers.Add(_ServiceInstaller);
        }

        /// <summary>
        /// Installs the service of this executable; with no user name it runs as LocalSystem.
        /// </summary>
        public static void Install(string userName, string password)
        {
            NsServiceInstaller installer = new NsServiceInstaller();
            if (userName != null)
            {
                installer._ProcessInstaller.Account = ServiceAccount.User;
                installer._ProcessInstaller.Username = userName;
                installer._ProcessInstaller.Password = password;
            }

            using (TransactedInstaller transacted = new TransactedInstaller())
            {
                transacted.Installers.Add(installer);
                transacted.Context = new InstallContext(null, new string[] { "/assemblypath=" + typeof(NsServiceInstaller).Assembly.Location });
                transacted.Install(new Hashtable());
            }
        }
    }
}
