/*
 * Shows the orphaned Advanced Agent removal dialog modally, with a new instance for each run.
 * While the dialog is open, every move of it repaints the main shell window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    public class AsmShowRemoveOrphanedAdvancedAgentDialog : AsmAction
    {
        #region Constructors

        public AsmShowRemoveOrphanedAdvancedAgentDialog()
        {
            InitializeComponent();
        }

        public AsmShowRemoveOrphanedAdvancedAgentDialog( IContainer container )
        {
            container.Add( this );

            InitializeComponent();
        }

        #endregion

        #region Protected

        protected override void ExecuteCore()
        {
            // The base behaviour runs before the dialog is created.
            base.ExecuteCore();

            AsmRemoveOrphenAdvancedAgentsDialog dialog = new AsmRemoveOrphenAdvancedAgentsDialog();

            // Subscribed before ShowDialog, so moves made during the modal session are caught.
            dialog.LocationChanged += OnDialogLocationChanged;
            dialog.ShowDialog();
        }

        #endregion

        #region Private Methods

        private void OnDialogLocationChanged( object sender, EventArgs e )
        {
            // Passing true also invalidates the main window's child controls, so areas the dialog
            // uncovered are redrawn.
            AsmShell.MainWindow.Invalidate( true );
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
