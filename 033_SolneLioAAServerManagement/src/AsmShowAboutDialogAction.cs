/*
 * Action component that runs the base ExecuteCore and then shows the about dialog modally. While
 * the dialog is open, each move of the dialog invalidates the main shell window together with all
 * of its child controls, so they repaint. The container constructor lets an owning component
 * collection dispose this action.
 */
using System;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public class AsmShowAboutDialogAction : AsmAction
    {
        #region Members

        private IContainer components;

        #endregion

        #region Constructors

        public AsmShowAboutDialogAction() { InitializeComponent(); }

        public AsmShowAboutDialogAction(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region AsmAction Overrides

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmAboutDialog dlg = new AsmAboutDialog();

            // workaround to cause the parent treview to refresh itself after this dialog closes
            dlg.LocationChanged += OnDialogLocationChanged;

            // ShowDialog blocks until the user closes the dialog, so ExecuteCore does not return
            // until then.
            dlg.ShowDialog();
        }

        private void OnDialogLocationChanged(object sender, EventArgs e)
        {
            // Passing true invalidates the child controls as well as the main window itself.
            AsmShell.MainWindow.Invalidate(true);
        }

        #endregion

        #region Component Designer Generated Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
