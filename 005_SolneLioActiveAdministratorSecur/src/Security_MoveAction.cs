/*
 * Moves one object through CWSecurity. If the moved object is the one whose path the summary
 * control shows, the tree selection and the summary path move to the parent container. That parent
 * path is worked out in the constructor, before the move, from the object's old path.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_MoveAction : SecurityAction
    {
        private string _adObjectParent;
        private ADObject _adObject;

        // constructors
        public Security_MoveAction(ADObject adObject)
        {
           _adObject = adObject;
            // A null object leaves the parent path null, and Execute then returns before using it.
            if(_adObject != null)
                _adObjectParent = ParsingHelper.GetParentContainer(_adObject.Path);
        }

        /// <summary>
        /// Moves the ADSI object from source container to destination container; then checks to see if the ADSI object is considered the currently selected ADSI object.
        /// </summary>
        public override void Execute()
        {
            if (_adObject == null)
            {
                return;
            }

            CWSecurity cwSecurity = new CWSecurity();
            cwSecurity.ObjectMove(((IntPtr)MainWindowHandle).ToInt32(), _adObject.Path);


            // Both tests must pass, so a missing parent path never overwrites the summary label.
            if (_adObjectParent != null && MovedObjectIsCurrentlySelected())
            {
                ChangeSelectedADObjectToParentContainer();
            }

        }

        private bool MovedObjectIsCurrentlySelected()
        {
            // The comparison ignores case, so a path written with "OU=Sales" matches one shown as
            // "ou=sales".
            return (_adObject.Path.ToLower() == _summaryControl.ultraLabelPath.Text.ToLower());
        }

        private void ChangeSelectedADObjectToParentContainer()
        {
            UltraTreeNode activeNode = _adBrowser.treeViewMain.ActiveNode;

            // With no active node, only the summary label is updated.
            if (activeNode != null)
                _adBrowser.treeViewMain.ActiveNode = activeNode.Parent;
            _summaryControl.ultraLabelPath.Text = _adObjectParent;

        }
    }
}
