/*
 * Shows the options dialog modally and, while it is open, invalidates the main window whenever the
 * dialog moves. If the dialog returns Cancel, it reloads both the server configuration and the
 * local configuration through their Load methods.
 */
using System;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public class AsmShowOptionsDialogAction : AsmAction
    {
        private IContainer components;

        public AsmShowOptionsDialogAction()
        {
            InitializeComponent();
        }

        public AsmShowOptionsDialogAction(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore ();

            AsmOptionsDialog dialog = new AsmOptionsDialog();
            // Invalidate(true) also marks the main window's child controls for repaint, so the
            // area uncovered by a moving dialog is redrawn.
            dialog.LocationChanged += new EventHandler(OnDialogLocationChanged);

            System.Windows.Forms.DialogResult result = dialog.ShowDialog();

            // Only Cancel triggers the reload; OK or any other result keeps the configuration as
            // the dialog left it.
            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                // The server configuration is loaded before the local configuration.
                Server.Configuration.AsmServerConfiguration.Load();
                Server.Management.Core.AsmLocalConfiguration.Load();
            }
        }

        private void OnDialogLocationChanged(object sender, EventArgs e)
        {
            AsmShell.MainWindow.Invalidate(true);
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
