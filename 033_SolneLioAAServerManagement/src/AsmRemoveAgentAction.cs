using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.ServiceInstaller;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Uninstalls the audit agents of the selected domain controllers and removes them from the
    /// database, after the user confirms. Each removal writes a log file in the Logging folder.
    /// </summary>
    public class AsmRemoveAgentAction : AsmAction
    {
        public AsmRemoveAgentAction()
        {
        }

        public AsmRemoveAgentAction(IContainer container)
            : base(container)
        {
        }

        private static StreamWriter GetLogFileStream(string computerName)
        {
            string directoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
            if (!Directory.Exists(directoryPath))
                Directory.CreateDirectory(directoryPath);

            string filename = string.Format("AuditAgentUninstall.{0}.{1}.log", computerName, DateTime.Now.ToString("dd.M.yyyy-hh.mm.s"));
            return new StreamWriter(Path.Combine(directoryPath, filename));
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            if (AsmShell.CollectionMonitor.SelectedComputers.Count == 0)
                return;

            string message = string.Format("Are you sure you want to remove the audit agent from the {0} selected domain controller(s)?", AsmShell.CollectionMonitor.SelectedComputers.Count);
            if (MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            DisableCollectionMonitorActions();
            try
            {
                AsmAuditAgentInstallerServiceBase.LoggingEnabled = true;
                foreach (AsmComputer computer in AsmShell.CollectionMonitor.SelectedComputers)
                {
                    SetStatusBarText(string.Format("Removing the audit agent from {0}...", computer.ComputerName));
                    using (StreamWriter logStream = GetLogFileStream(computer.ComputerName))
                    {
                        AsmUninstallAgentService service = new AsmUninstallAgentService(computer, logStream);
                        service.UninstallAll();
                    }
                }
            }
            finally
            {
                SetStatusBarText(string.Empty);
                EnableCollectionMonitorActions();
            }
            Successful = true;
        }
    }
}
