using System;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Base of the console's modal dialogs. Moving a dialog repaints the main window beneath it;
    /// <see cref="Initialize"/> runs the dialog's own <see cref="InitializeCore"/>.
    /// </summary>
    public class AsmDialog : Form
    {
        public AsmDialog()
        {
            LocationChanged += OnDialogLocationChanged;
        }

        /// <summary>
        /// Fills the dialog from the current state; called by a dialog once its controls exist.
        /// </summary>
        protected void Initialize()
        {
            InitializeCore();
        }

        protected virtual void InitializeCore()
        {
        }

        private void OnDialogLocationChanged(object sender, EventArgs e)
        {
            if (AsmShell.MainWindow != null)
                AsmShell.MainWindow.Invalidate(true);
        }
    }
}
