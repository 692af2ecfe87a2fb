/*
 * Rebuilds the directory browser view down to a target object. Each constructor resolves the chain
 * of parent directory entries for a path: the current container, a tree node's ADObject tag, or an
 * explicit path. The three-argument constructors also build RefreshOptions naming the path to
 * select and whether to expand the last node. Execute clears the security view, reloads the domain
 * controllers and hands the parent chain and options to Security_ShowActiveDirectoryObjectRequest.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_RefreshAction : SecurityAction
    {
        private List<DirectoryEntry> _listOfParentNodes;
        /// <summary>
        /// Stays null with the parameterless and single-node constructors, so the show request gets
        /// no options in those cases.
        /// </summary>
        private RefreshOptions _options;

        public Security_RefreshAction()
        {
            _listOfParentNodes = GetListOfParentObjects(GetCurrentContainerPath());
        }

        public Security_RefreshAction(UltraTreeNode targetNode)
        {
            var tag = targetNode.Tag as ADObject;

            if (tag != null)
            {
                _listOfParentNodes = GetListOfParentObjects(tag.Path);
            }
        }

        public Security_RefreshAction(UltraTreeNode targetNode, bool selectTargetNode, bool expandLastNode)
        {
            // A null node, or a node whose tag is not an ADObject, leaves the parent list null,
            // and Execute then returns without doing anything.
            if (targetNode == null)
                return;

            var tag = targetNode.Tag as ADObject;

            if (tag != null)
            {
                _listOfParentNodes = GetListOfParentObjects(tag.Path);

                if (selectTargetNode)
                    _options = new RefreshOptions(tag.Path, expandLastNode);
                else
                    _options = new RefreshOptions(GetCurrentContainerPath(), expandLastNode);
            }
        }

        public Security_RefreshAction(string targetPath, bool selectTargetNode, bool expandLastNode)
        {
            _listOfParentNodes = GetListOfParentObjects(targetPath);

            // When selectTargetNode is false, the selection stays on the current container instead
            // of moving to the target.
            if (selectTargetNode)
                _options = new RefreshOptions(targetPath, expandLastNode);
            else
                _options = new RefreshOptions(GetCurrentContainerPath(), expandLastNode);
        }

        public override void Execute()
        {
            // A null parent list means no target was resolved, so the view is left as it is.
            if (_listOfParentNodes == null)
                return;

            ClearSecurity();

            (new Security_LoadDomainControllersAction()).Execute();
            (new Security_ShowActiveDirectoryObjectRequest(_listOfParentNodes, _options)).Execute();
        }
    }
}
