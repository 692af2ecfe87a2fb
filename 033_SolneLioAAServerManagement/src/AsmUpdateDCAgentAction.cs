/*
 * Updates the audit agent on one computer and records the run in a log file. The log file is named
 * after the computer's domain and the current time. The update service writes its progress to that
 * log, and afterwards the computer's agent version is read back from the machine.
 */
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.ServiceInstaller;
using SolneLio.AA.Server.Management.Core.Utilities;
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    public class AsmUpdateDCAgentAction : AsmAction
    {
        /// <summary>
        /// Must be set, by constructor or property, before Execute, since both the log file name
        /// and the update read it.
        /// </summary>
        private AsmComputer _Computer;
        private IContainer components;
        public AsmUpdateDCAgentAction()
        {
            this.InitializeComponent();
        }

        public AsmUpdateDCAgentAction(AsmComputer computer)
        {
            this.InitializeComponent();

            _Computer = computer;
        }

        public AsmComputer Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

			// A static flag, so it switches on logging for the installer services as a whole and
			// is not reset here.
			AsmAuditAgentInstallerServiceBase.LoggingEnabled = true;
            // The using block closes the log even when Update throws.
            using (StreamWriter sw = GetLogFileStream())
            {
				sw.WriteLine("Audit Agent update installation log **");
				sw.WriteLine("");

				var updateAuditAgentService = new AsmUpdateAgentService(_Computer, sw);
				updateAuditAgentService.Update();
				// Re-reading the version means a later update list, which compares this value with
				// the configured version, leaves this computer out once it matches.
				Computer.AuditAgentVersion = AsmAgentServiceUtility.GetAuditAgentVersionNumber(Computer.AuditAgentComputerName);
            }
        }

        private StreamWriter GetLogFileStream()
        {
			// Time is formatted down to the second, so two runs for the same domain within one
			// second share a file name.
			string filename = string.Format("AuditAgentUpdateInstallation.{0}.{1}.log", _Computer.DomainName, System.DateTime.Now.ToString("dd.M.yyyy-hh.mm.s"));
			string directoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory ,"Logging");
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            string logName = string.Format("{0}\\{1}", directoryPath, filename);
            // This constructor overwrites any existing file of that name rather than appending.
            return new StreamWriter(logName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
