/*
 * Opens the application's log file, Logging\Asm.log under the app domain's base directory, through
 * Process.Start. If the file is missing, it shows an information box with the full path.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace SolneLio.AA.ServerManagement
{
    public class AsmViewLogFileAction : AsmAction
    {
        private IContainer components;

        public AsmViewLogFileAction()
        {
            InitializeComponent();
        }

        public AsmViewLogFileAction(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            string logFileDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
            string logFileName = Path.Combine(logFileDirectory, "Asm.log");

            if (File.Exists(logFileName))
            {
                // Passing a file path to Process.Start opens it with the application the shell
                // associates with .log files; no exception from the start is caught here.
                Process.Start(logFileName);
            }
            else
            {
                MessageBox.Show(String.Format("The log file {0} could not be found.", logFileName), AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
