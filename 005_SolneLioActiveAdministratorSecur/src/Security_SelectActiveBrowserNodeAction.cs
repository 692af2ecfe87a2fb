/*
 * Clears the browser tree's selection and then, if the tree has an active node, selects that node
 * alone so the selection matches the focus.
 */
namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_SelectActiveBrowserNodeAction : SecurityAction
    {
        public override void Execute()
        {
            _adBrowser.treeViewMain.SelectedNodes.Clear();

            if (_adBrowser.treeViewMain.ActiveNode != null)
                _adBrowser.treeViewMain.ActiveNode.Selected = true;
        }
    }
}
