using System;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Provides the action for showing the table of purge history.
    /// </summary>
    public class AsmShowPurgeAuditTableDialogAction : AsmAction
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmShowPurgeAuditTableDialogAction"/> class.
        /// </summary>
        public AsmShowPurgeAuditTableDialogAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmShowPurgeAuditTableDialogAction"/> class.
        /// </summary>
        /// <param name="container">The container to which the action is added.</param>
        public AsmShowPurgeAuditTableDialogAction(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// The dialog is modal and has no owner, so this method only returns once the dialog is
        /// closed.
        /// </summary>
        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmPurgeEventsDialog r = new AsmPurgeEventsDialog();
            r.LocationChanged += OnDialogLocationChanged;
            r.ShowDialog();
        }

        /// <summary>
        /// Invalidates the main window and all its children, so areas the moving dialog uncovers
        /// are repainted.
        /// </summary>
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
            components = new System.ComponentModel.Container();
        }
    }
}
