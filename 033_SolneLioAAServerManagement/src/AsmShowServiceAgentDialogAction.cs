/*
 * Opens the service agent dialog modally and repaints the whole main window each time the dialog
 * is moved, so areas it uncovers are redrawn while the main window is blocked.
 */
using SolneLio.AA.Server.Management.Core;
using System.ComponentModel;
using System;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    public class AsmShowServiceAgentDialogAction : AsmAction
    {
        private IContainer components;

        public AsmShowServiceAgentDialogAction()
        {
            this.InitializeComponent();
        }

        public AsmShowServiceAgentDialogAction(IContainer container)
        {
            container.Add(this); 
            this.InitializeComponent();
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmServiceAgentDialog dialog = new AsmServiceAgentDialog();
            // ShowDialog blocks until the dialog closes, so this handler only fires while the
            // dialog is open.
            dialog.LocationChanged += new EventHandler(OnDialogLocationChanged);
            dialog.ShowDialog();
        }

        private void OnDialogLocationChanged(object sender, EventArgs e)
        {
            // Passing true also invalidates every child control of the main window.
            AsmShell.MainWindow.Invalidate(true);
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
