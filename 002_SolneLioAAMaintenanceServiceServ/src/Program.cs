using System;
using System.ServiceProcess;
using System.Windows.Forms;

namespace SolneLio.AA.MaintenanceService.Service
{
    /// <summary>
    /// Starts AAMaintenanceService.exe. "-i" installs the service under the account entered in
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
                using (MsServiceConfigurationDialog dialog = new MsServiceConfigurationDialog())
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;

                    try
                    {
                        MsServiceInstaller.Install(dialog.UserName, dialog.Password);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (option == "-q")
            {
                MsServiceInstaller.Install(null, null);
            }
            else
            {
                ServiceBase.Run(new MsService());
            }
        }
    }
}
