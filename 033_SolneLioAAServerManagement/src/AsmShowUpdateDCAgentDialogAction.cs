/*
 * Lets the user update domain controller agents whose version differs from the configured agent
 * version. Depending on UpdateMode, either the collection monitor's selected computers or all its
 * computers are filtered and de-duplicated, then passed to a modal update dialog. The monitor is
 * refreshed only when that dialog returns OK.
 */
using SolneLio.AA.Server.Management.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    public class AsmShowUpdateDCAgentDialogAction : AsmAction
    {
        /// <summary>
        /// Set before Execute; only Selected narrows the list, and every other value uses all
        /// computers.
        /// </summary>
        private AsmUpdateDCAgentMode _UpdateMode;
        private IContainer components;

        public AsmShowUpdateDCAgentDialogAction()
        {
            this.InitializeComponent();
        }

        public AsmShowUpdateDCAgentDialogAction(IContainer container)
        {
            container.Add(this); 
            this.InitializeComponent();
        }

        public AsmUpdateDCAgentMode UpdateMode
        {
            get { return _UpdateMode; }
            set { _UpdateMode = value; }
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            List<AsmComputer> computers = null;
            if (_UpdateMode == AsmUpdateDCAgentMode.Selected)
                computers = BuildComputerList(AsmShell.CollectionMonitor.SelectedComputers);
            else
                computers = BuildComputerList(AsmShell.CollectionMonitor.Computers);

            AsmUpdateDCAgentDialog dialog = new AsmUpdateDCAgentDialog(computers);
            dialog.LocationChanged += new EventHandler(OnDialogLocationChanged);
            // A cancelled or closed dialog skips the refresh.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                AsmShell.CollectionMonitor.RefreshAction.Execute();
            }
        }

        private void OnDialogLocationChanged(object sender, EventArgs e)
        {
            AsmShell.MainWindow.Invalidate(true);
        }

        /// <summary>
        /// Keeps computers whose agent version differs from the configured one, one per agent
        /// computer name. Example: with configured version 2.0 and entries A at 1.0, A at 1.0
        /// again, and B at 2.0, the result holds one A entry.
        /// </summary>
        private List<AsmComputer> BuildComputerList(List<AsmComputer> computers)
        {
            Dictionary<string, AsmComputer> dict = new Dictionary<string, AsmComputer>();
            foreach (AsmComputer computer in computers)
            {
                // The comparison ignores case, so "2.0a" and "2.0A" count as current; a null
                // version differs from any non-null configured version and is included.
                if (string.Compare(computer.AuditAgentVersion, AsmLocalConfiguration.Current.AgentVersionNumber, true) != 0)
                {
                    // The first entry seen for a name wins; later duplicates are dropped.
                    if (!dict.ContainsKey(computer.AuditAgentComputerName))
                    {
                        dict.Add(computer.AuditAgentComputerName, computer);
                    }
                }
            }

            return  new List<AsmComputer>(dict.Values);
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
