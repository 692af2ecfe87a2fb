using System;
using System.ServiceProcess;
using System.Windows.Forms;

namespace SolneLio.AA.Server.NotificationService.Service
{
    /// <summary>
    /// Starts AANotificationService.exe. "-i" installs the service under the account entered in
    /// the account dialog (the console's install action), "-q" installs it under LocalSystem
    /// without asking (the configuration wizard sets the account afterwards), and with no
    /// argument the service control manager runs it as a service.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string option = args.Length > 0 ? args[0].ToLowerInvariant() : string.Empty;

            if (option == "-i")
            {
                using (NsServiceConfigurationDialog dialog = new NsServiceConfigurationDialog())
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;

                    try
                    {
                        NsServiceInstaller.Install(dialog.UserName, dialog.Password);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (option == "-q")
            {
                NsServiceInstaller.Install(null, null);
            }
            else
            {
                ServiceBase.Run(new NsService());
            }
        }
    }
}
