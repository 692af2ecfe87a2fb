/*
 * Opens the 4.x agent removal dialog modally each time it runs, creating a new dialog instance for
 * every run.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public class AsmShowRemove4xAgentsDialogAction : AsmAction
    {
        #region Constructors

        public AsmShowRemove4xAgentsDialogAction()
        {
            InitializeComponent();
        }

        public AsmShowRemove4xAgentsDialogAction(IContainer container)
        {
            container.Add( this );

            InitializeComponent();
        }

        #endregion

        #region Protected

        protected override void ExecuteCore()
        {
            AsmRemove4xServiceAgentsDialog dialog = new AsmRemove4xServiceAgentsDialog();

            // Blocks until the user closes the dialog, and the dialog's result is not read.
            dialog.ShowDialog();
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
