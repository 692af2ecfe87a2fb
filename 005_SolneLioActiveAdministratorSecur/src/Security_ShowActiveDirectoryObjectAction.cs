/*
 * Walks the AD browser tree to show a directory object. It first finds the node for the domain
 * controller named in the event arguments. It then follows each DirectoryEntry in the list in
 * order, descending into one matching child per entry and expanding nodes along the way. If a step
 * fails, the server named in the last entry's path is added to the tree and that entry is searched
 * again from the new controller node. At the end it activates and selects either the node chosen
 * for selection or the last node reached. Failures are reported in an ExceptionMessageBox owned by
 * the open form named Framework.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Microsoft.SqlServer.MessageBox;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_ShowActiveDirectoryObjectAction : SecurityAction
    {
        private string _dc;
        /// <summary>
        /// The chain is walked in list order, one tree level per entry, and the last entry is
        /// treated as the target object itself.
        /// </summary>
        private List<DirectoryEntry> _adObjectList;
        private UltraTree _adBrowserTree;
        private UltraTreeNode _currentNode;
        /// <summary>
        /// Set during the search when the requested selection path matches; if it is never set,
        /// Execute falls back to the last node reached.
        /// </summary>
        private UltraTreeNode _nodeToSelect;
        private bool _expandLastNode;
        /// <summary>
        /// Starts empty so ToLower can be called on it when no RefreshOptions are given.
        /// </summary>
        private string _ldapPathOfSelectedObject = "";

        public Security_ShowActiveDirectoryObjectAction(ADObjectList_EventArgs args)
        {
            _dc = args.DomainController;
            _adObjectList = args.AdObjectList;
            _adBrowserTree = _adBrowser.treeViewMain;

            // The old selection and active node are cleared when the action is constructed, before
            // Execute runs.
            _adBrowserTree.SelectedNodes.Clear();
            _adBrowserTree.ActiveNode = null;

            if (args.RefreshOptions != null)
            {
                _expandLastNode = args.RefreshOptions.ExpandLastNode;
                _ldapPathOfSelectedObject = args.RefreshOptions.LdapPathOfSelectedObject;
            }
        }

        public override void Execute()
        {
            // Any missing input ends the action silently, before any tree lookup.
            if (_adBrowserTree == null || _adBrowserTree.Nodes == null || _dc == null || _dc == "" || _adObjectList == null)
                return;

            _currentNode = FindDomainControllerAndExpand();

            if (_currentNode == null)
            {
                ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox("Cannot locate the following domain controller: " + _dc + ".  Please make sure this domain controller is in your list of domain controllers.");
                exceptionMessageBox.Show((IWin32Window)Application.OpenForms["Framework"]);
                return;
            }

            foreach (DirectoryEntry ad in _adObjectList)
            {
                _currentNode = FindTargetObjectAndExpand(_currentNode, ad);

                // A missing child is handled by adding controllers and retrying. The root node
                // texts are resolved back to controllers and passed along with the server from the
                // last entry's path. Once the tree is updated, the search restarts from that
                // server's node.
                if (_currentNode == null)
                {
                    CWADsPathname pathname = new CWADsPathname(_adObjectList[_adObjectList.Count - 1].Path, true);
                    DomainControllerList dcList = new DomainControllerList();

                    foreach (UltraTreeNode node in _adBrowserTree.Nodes)
                        dcList.Add(GetDomainController(node.Text));

                    dcList.Add(GetDomainController(pathname.GetServerName()));
                    AddDomainControllersToTree(dcList, _adBrowserTree);
                    // The controller name is switched to the server from the last entry's path,
                    // and later target paths are built with it.
                    _dc = pathname.GetServerName().ToLower();
                    _currentNode = FindDomainControllerAndExpand();

                    if (_currentNode == null)
                    {
                        ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox("Cannot locate the following domain controller: " + _dc + ".  Please make sure this domain controller is in your list of domain controllers.");
                        exceptionMessageBox.Show((IWin32Window)Application.OpenForms["Framework"]);
                        return;
                    }

                    // Retries the same entry from the new controller node; the entries after it
                    // continue from whatever node this call returns.
                    _currentNode = FindTargetObjectAndExpand(_currentNode, ad);

                    if (_currentNode == null)
                    {
                        ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox(
                            "Unable to locate directory object: " + _adObjectList[_adObjectList.Count - 1].Path + ".  Please make sure that at least one domain controller in the domain in which this object is located is in your list of domain controllers.");
                        exceptionMessageBox.Show((IWin32Window)Application.OpenForms["Framework"]);
                        return;
                    }
                }
            }

            if (_nodeToSelect == null)
                _nodeToSelect = _currentNode;

            _adBrowserTree.ActiveNode = _nodeToSelect;
            _nodeToSelect.Selected = true;
        }

        /// <summary>
        /// Compares, ignoring case, the name of each root node's DomainController tag with _dc; for
        /// example, DC01 matches dc01. The first match is expanded and returned, and null is
        /// returned when nothing matches.
        /// </summary>
        private UltraTreeNode FindDomainControllerAndExpand()
        {
            foreach (UltraTreeNode node in _adBrowserTree.Nodes)
            {
                DomainController dc = GetTagObjectAsDomainController(node);

                if (dc != null && dc.Name.ToLower() == _dc.ToLower())
                {
                    node.Expanded = true;
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the full target path with the controller included, then scans only the direct
        /// children of parentNode and compares their ADObject paths with it, ignoring case.
        /// </summary>
        private UltraTreeNode FindTargetObjectAndExpand(UltraTreeNode parentNode, DirectoryEntry targetObject)
        {
            string targetPath = GetTargetPath(_dc, targetObject.Path);

            foreach (UltraTreeNode node in parentNode.Nodes)
            {
                ADObject adObject = GetTagObjectAsADObject(node);

                if (adObject != null)
                {
                    if (_ldapPathOfSelectedObject.ToLower() == targetPath.ToLower())
                        _nodeToSelect = node;

                    if (adObject.Path.ToLower() == targetPath.ToLower())
                    {
                        ExpandNode(node, targetObject);
                        return node;
                    }
                }
            }

            // When nothing matches under a level-1 node, the search is repeated under that node's
            // parent, so the entry can still be found as a sibling. At any other level the miss is
            // returned as null.
            if (parentNode.Level == 1)
                return FindTargetObjectAndExpand(parentNode.Parent, targetObject);
            else
                return null;
        }

        /// <summary>
        /// Every node along the path is expanded except the final target, which is expanded only
        /// when ExpandLastNode was requested. The target is found by reference comparison with the
        /// last list entry.
        /// </summary>
        private void ExpandNode(UltraTreeNode node, DirectoryEntry targetObject)
        {
            if (targetObject != _adObjectList[_adObjectList.Count - 1] || _expandLastNode)
                node.Expanded = true;
        }

        /// <summary>
        /// Adds dc to a path in which ParsingHelper finds no domain controller; a path that already
        /// carries one is returned unchanged.
        /// </summary>
        private string GetTargetPath(string dc, string path)
        {
            if (!ParsingHelper.CheckDCinDN(path))
                return ParsingHelper.AddDCtoDN(dc, path);
            else
                return path;
        }
    }
}
