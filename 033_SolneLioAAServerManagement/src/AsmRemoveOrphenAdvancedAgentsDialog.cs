/*
 * Collects a server name, typed in or picked from Active Directory, and runs the orphaned-agent
 * removal against it. The dialog closes with OK only when that removal reports success.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace SolneLio.AA.ServerManagement
{
	public partial class AsmRemoveOrphenAdvancedAgentsDialog : Form
	{
        #region Constructors

        public AsmRemoveOrphenAdvancedAgentsDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Asm Actions

        private void OnRemoveOrphanedAgentCommandLineActionExecuting( object sender, CancelEventArgs e )
        {
            // An empty name cancels the run before the action sees it, and ComputerName is left as
            // it was.
            if( _TextBoxServerName.Text.Length == 0 )
            {
                MessageBox.Show(
                    "Server name required.",
                    AsmShell.ApplicationTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error );

                e.Cancel = true;

                return;
            }

            _RemoveOrphanedAdvancedAgentAction.ComputerName = _TextBoxServerName.Text;
        }

        private void OnRemoveOrphanedAgentActionExecuted( object sender, AsmActionEventArgs e )
        {
            if( _RemoveOrphanedAdvancedAgentAction.Successful )
            {
                // Setting DialogResult on the modally shown form closes it. After a failure it
                // stays open for another try.
                DialogResult = DialogResult.OK;
            }
        }

        private void OnShowAdPickerDialogActionActionSuccessfullyExecuted( object sender, AsmActionEventArgs e )
        {
            // Only a single picked object fills the text box. Zero or several picks leave the
            // typed name unchanged.
            if( _ShowAdPickerDialogAction.ADObjects != null
                && _ShowAdPickerDialogAction.ADObjects.Length == 1 )
            {
                _TextBoxServerName.Text = _ShowAdPickerDialogAction.ADObjects[ 0 ].Name;
            }
        }

        #endregion
	}
}
