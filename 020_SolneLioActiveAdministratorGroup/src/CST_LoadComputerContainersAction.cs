/*
 * Empties the given tree node's children as soon as the action is built, then on Execute passes
 * the stored directory object and node to the inherited LoadContainersOUsAndComputers.
 */
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class CST_LoadComputerContainersAction : LoadADObjectsAction
    {
        private UltraTreeNode _parentNode;
        private ADObject _adObject;

        public CST_LoadComputerContainersAction(UltraTreeNode parentNode, ADObject adObject)
            : base()
        {
            _parentNode = parentNode;
            _adObject = adObject;
            // The node is cleared in the constructor, so it is empty even if Execute is never
            // called.
            _parentNode.Nodes.Clear();
        }

        public override void Execute()
        {
            LoadContainersOUsAndComputers(_adObject, _parentNode);
        }
    }
}
