/*
 * Holds the restore-scope choices: restore the object only, with all contained objects, or with
 * contained objects of the type picked in the combo, plus a deleted-only checkbox. The password
 * button is handed to an action object.
 */
using System;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Restore.UI
{
    public partial class ADRestoreOptionsControl : UserControl
    {
        private SolneLio.Active_Administrator.Common.FrameworkManager _frameworkManager;
        public ADRestoreOptionsControl()
        {
            InitializeComponent();
            _frameworkManager = SolneLio.Active_Administrator.Common.FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("AD_RESTORE_OPTIONS", this);
            }
            // Limits the object-type combo to its listed class names.
            ultraComboEditorObjectType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

        }


        private void ubManagePasswords_Click(object sender, EventArgs e)
        {
            (new ADRestore_ManagePasswordsAction()).Execute();
        }
    }
}
