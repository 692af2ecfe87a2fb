/*
 * Holds the what-if choices for an RSOP run: moving the user or computer to another OU, moving the
 * computer to another site, and the user and computer group lists. Each check box enables only the
 * inputs beside it. Both OU browse buttons run the same OU picker action, with a flag telling user
 * from computer. Clear returns the control to a disabled, empty state.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using SolneLio.Active_Administrator.Common;
using System;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.XPath;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class RsopWhatIfScenariosControl : UserControl
    {
        private const int DEFAULT_SPLITTER_DISTANCE = 115;
        private FrameworkManager _frameworkManager;

        public RsopWhatIfScenariosControl()
        {
            _frameworkManager = FrameworkManager.Instance;
            // Registration comes before InitializeComponent, so at that moment none of the child
            // controls exist yet.
            _frameworkManager.RegisterControl("RSOP_WHAT_IF_SCENARIOS", this);
            
            InitializeComponent();
        }


        /// <summary>
        /// Check boxes keep their Checked values here. Their handlers run only when that value
        /// changes, so a box left checked doesn't re-enable its inputs when the control is enabled
        /// again.
        /// </summary>
        public void Clear()
        {
            Enabled = false;
            ultraCheckEditorComputerMovesToOu.Enabled = false;
            ultraCheckEditorComputerMovesToSite.Enabled = false;
            ultraCheckEditorUserMovesToOu.Enabled = false;
            ultraButtonUserMovesToOuBrowser.Enabled = false;
            ultraButtonComputerMovesToOuBrowser.Enabled = false;
            ultraTextEditorComputerMoveToOU.Text = "";
            ultraTextEditorUserMoveToOU.Text = "";
            ultraTextEditorComputerMoveToOU.Enabled = false;
            ultraTextEditorUserMoveToOU.Enabled = false;

            rsopUserGroupsControl1.Clear();
            rsopComputerGroupsControl1.Clear();

            rsopUserGroupsControl1.Enabled = false;
            rsopComputerGroupsControl1.Enabled = false;

            ultraComboEditorComputerMoveToSite.Enabled = false;
        }

        private void ultraButtonUserMovesToOuBrowser_Click(object sender, EventArgs e)
        {
            new Rsop_OuPickerAction().Execute(true);
        }




        private void ultraButtonComputerMovesToOuBrowser_Click(object sender, EventArgs e)
        {
            new Rsop_OuPickerAction().Execute(false);
        }

        private void ultraCheckEditorComputerMovesToOu_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler is attached only to its own check box in the designer, so sender is
            // that editor.
            UltraCheckEditor editor = sender as UltraCheckEditor;

            ultraTextEditorComputerMoveToOU.Enabled = editor.Checked;
            ultraButtonComputerMovesToOuBrowser.Enabled = editor.Checked;
        }

        private void ultraCheckEditorUserMovesToOu_CheckedChanged(object sender, EventArgs e)
        {
            UltraCheckEditor editor = sender as UltraCheckEditor;

            ultraTextEditorUserMoveToOU.Enabled = editor.Checked;
            ultraButtonUserMovesToOuBrowser.Enabled = editor.Checked;
        }

        private void ultraCheckEditorComputerMovesToSite_CheckedChanged(object sender, EventArgs e)
        {
            UltraCheckEditor editor = sender as UltraCheckEditor;

            ultraComboEditorComputerMoveToSite.Enabled = editor.Checked;
        }

    }
}
