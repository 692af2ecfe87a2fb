using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win.UltraWinTree;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_DoNewGpoAction : GpoAction
    {
        private string _activeNodePath;

        public Gpo_DoNewGpoAction()
            : base()
        {
            if (_gpoTreeView != null)
            {
                // The path is captured before the new GPO is created so the tree position can be
                // restored afterwards.
                _activeNodePath = GetActiveNodePath(_gpoTreeView);
            }
        }

        public override void Execute()
        {
            CWGPOList gpoList = new CWGPOList();

            // find the selected domain controller, or fail silently
            System.DirectoryServices.ActiveDirectory.DomainController dc = GetSelectedDomainController();
            if (dc != null)
            {
                // With no selected domain controller no GPO is created, but the reselect below
                // still runs.
                gpoList.NewGPOEx(dc.Name);
            }
            // refresh and select the correct node again to save clicks on the mouse!
            new TreeView_FindExpandAndSelectNodeAction(_gpoTreeView, _activeNodePath).Execute();
        }
    }
}
