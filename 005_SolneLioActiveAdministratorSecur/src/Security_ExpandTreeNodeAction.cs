/*
 * Fills a node of the security tab's AD browser tree lazily, the first time it is expanded. A node
 * with no Tag but with children is treated as a domain controller named by its text, and a
 * TagObjectHelper wrapping that controller is stored on the node. Helper-tagged nodes then get
 * their naming contexts loaded, and ADObject-tagged nodes get their child objects, each once per
 * node. Connection failures are shown in an ExceptionMessageBox owned by the form named Framework,
 * and the node's children are cleared.
 */
using System;

using Microsoft.SqlServer.MessageBox;
using Infragistics.Win.UltraWinTree;

using System.DirectoryServices;
using SolneLio.Active_Administrator.Common;
using System.DirectoryServices.ActiveDirectory;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Expands the selected node in the Security Tab Ad Browser.
    /// </summary>
    public class Security_ExpandTreeNodeAction : SecurityAction 
    {
        private UltraTreeNode _expandedNode;
        /// <summary>
        /// Holds the node's Tag as captured at construction; Execute may replace it with a new
        /// helper and writes that value back to the node.
        /// </summary>
        private object _tagObject;

        public Security_ExpandTreeNodeAction(UltraTreeNode expandedNode)
        {
            _expandedNode = expandedNode;
            _tagObject = expandedNode.Tag;
        }

        public override void Execute()
        {
            if (_tagObject == null)
            {
                // Only a tagless node that has child nodes is treated as a domain controller; a
                // tagless node without children ends the action.
                if (_expandedNode.HasNodes)
                {
                    try
                    {
                        DirectoryContext dc = new DirectoryContext(DirectoryContextType.DirectoryServer, _expandedNode.Text);
                        // The helper is stored on the node, so later expansions find a non-null
                        // tag and skip this branch.
                        _tagObject = new TagObjectHelper(DomainController.GetDomainController(dc), false);
                        _expandedNode.Tag = _tagObject;
                    }
                    catch (Exception ex)
                    {
                        Exception custexception = new Exception("Unable to connect to domain controller " + _expandedNode.Text + ".  ", ex);
                        ExceptionMessageBox emsg = new ExceptionMessageBox(custexception);
                        emsg.Show(System.Windows.Forms.Application.OpenForms["Framework"]);

                        // On failure _tagObject stays null, so neither branch below matches and
                        // the node is left empty.
                        _expandedNode.Nodes.Clear();
                    }
                }
                else
                {
                    return;
                }
            }

            // If this node hasn't been expanded yet.
            if (_tagObject is TagObjectHelper && !((TagObjectHelper)_tagObject).IsLoaded)
            {
                TagObjectHelper helper = _tagObject as TagObjectHelper;
                // IsLoaded is set before loading, so a load that fails is not retried on a later
                // expansion.
                helper.IsLoaded = true;

                if (helper.WrappedObject is DomainController)
                {
                    DomainController dc = helper.WrappedObject as DomainController;
                    new Security_LoadNamingContextsAction(dc, _expandedNode).Execute();
                }
                else if (helper.WrappedObject == null)
                {
                    // A helper without a wrapped controller resolves one by the node's text
                    // through the base lookup. It then updates the shared DomainControllerList on
                    // the tree to point at that controller.
                    DomainController dc = null;
                    try
                    {
                        dc = base.GetDomainController(_expandedNode.Text);

                        helper.WrappedObject = dc;

                        DomainControllerList list = _adBrowser.treeViewMain.Tag as DomainControllerList;
                        if (list != null)
                            list.Update(_expandedNode.Text, dc);
                    }
                    catch (Exception ex)
                    {
                        Exception custexception = new Exception("Unable to connect to domain controller " + _expandedNode.Text + ".  ", ex);
                        ExceptionMessageBox emsg = new ExceptionMessageBox(custexception);
                        emsg.Show(System.Windows.Forms.Application.OpenForms["Framework"]);

                        // If the lookup throws, dc stays null, and the naming-context action below
                        // returns at once on its null check.
                        _expandedNode.Nodes.Clear();
                    }

                    new Security_LoadNamingContextsAction(dc, _expandedNode).Execute();
                }
            }
            // This check is independent of the helper branch: a node tagged with an ADObject loads
            // its directory children once.
            if (_tagObject is ADObject && !((ADObject)_tagObject).IsLoaded)
            {
                ((ADObject)_tagObject).IsLoaded = true;
                new Security_LoadAdChildren((ADObject)_tagObject, _expandedNode).Execute();
            }
        }
    }
}
