/*
 * A user control that fills its parent with the security summary, container and permission panels,
 * and registers itself with the shared framework manager under a fixed key. SavePreferences
 * persists the user-scoped settings and logs the current splitter position.
 */
#region Usings

using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Security.UI.Properties;

#endregion

namespace SolneLio.Active_Administrator.Security.UI
{
    public partial class SecurityTab : System.Windows.Forms.UserControl
    {
        private FrameworkManager _frameworkManager;

        #region c'tor

        public SecurityTab()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            _frameworkManager = FrameworkManager.Instance;
            // When no framework instance exists, registration is skipped and the control still
            // works on its own.
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("SECURITY_TAB_BASE", this);
            }
        }

        #endregion c'tor

        public void SavePreferences()
        {
            Settings.Default.Save();
            // The logged distance comes from the split container itself, not from the stored
            // SecuritySplitter setting.
            EventLogger.WriteToEventLog(string.Format("Saving Preferences [SplitterDistance={0}]", this.splitContainer1.SplitterDistance), "SecurityTab");
        }

        public void SetSplitter()
        {
        }
    }
}
