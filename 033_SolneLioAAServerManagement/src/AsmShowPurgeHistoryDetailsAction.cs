using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Provides the action for showing the history details of a selected purge.
    /// </summary>
    public class AsmShowPurgeHistoryDetailsAction : AsmAction
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmShowPurgeHistoryDetailsAction"/> class.
        /// </summary>
        public AsmShowPurgeHistoryDetailsAction()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmShowPurgeHistoryDetailsAction"/> class.
        /// </summary>
        /// <param name="container">The container to which the action is added.</param>
        public AsmShowPurgeHistoryDetailsAction(IContainer container)
        {
            // The action joins the container before its own components are created, so disposing
            // the container also disposes this action.
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmShowPurgeHistoryDetailsAction"/> class.
        /// </summary>
        /// <param name="history">The history row for which to show details.</param>
        public AsmShowPurgeHistoryDetailsAction(MsPurgeHistory history)
        {
            InitializeComponent();

            History = history;
        }

        /// <summary>
        /// Gets or sets the purge history details to display.
        /// </summary>
        /// <value>The history row for which to show details.</value>
        public MsPurgeHistory History
        {
            get;
            set;
        }

        /// <summary>
        /// Shown modally with the main window as owner, so the main window is blocked until the
        /// dialog closes. The action is marked successful however the dialog was closed.
        /// </summary>
        protected override void ExecuteCore()
        {
            AsmPurgeHistoryDetailsDialog r = new AsmPurgeHistoryDetailsDialog(History);
            r.ShowDialog(AsmShell.MainWindow);
            Successful = true;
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
