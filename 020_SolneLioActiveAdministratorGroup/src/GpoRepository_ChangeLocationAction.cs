/*
 * Lets the user browse to a new repository folder, starting at the current one, then saves the
 * choice and refreshes the browser.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_ChangeLocationAction : GpoRepositoryAction
    {
       public override void Execute()
        {
            // Does nothing when no dialog is set or no location is known yet.
            if (_folderBrowserDialog != null && _groupPolicyManager.GpoRepositoryLocation!=null)
            {
                _folderBrowserDialog.SelectedPath = _groupPolicyManager.GpoRepositoryLocation;
                if (System.Windows.Forms.DialogResult.OK != _folderBrowserDialog.ShowDialog())
                    return;
                _groupPolicyManager.GpoRepositoryLocation = _folderBrowserDialog.SelectedPath;
                // Save reads the location from the manager, so it must follow the assignment
                // above.
                new GpoRepository_SaveLocationAction().Execute();
                new GpoRepository_RefreshBrowserAction().Execute();

            }
        }
    }
}
