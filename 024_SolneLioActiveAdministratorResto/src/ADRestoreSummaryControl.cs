/*
 * A label panel for the starting folder, the archive date and the time. The class only registers
 * itself as AD_RESTORE_SUMMARY, and the value labels are internal and never set here.
 */
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Restore.UI {
    public partial class ADRestoreSummaryControl : UserControl {
        private SolneLio.Active_Administrator.Common.FrameworkManager _frameworkManager;

        public ADRestoreSummaryControl()
        {
            InitializeComponent();
            _frameworkManager = SolneLio.Active_Administrator.Common.FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("AD_RESTORE_SUMMARY", this);
            }
        }
    }
}
