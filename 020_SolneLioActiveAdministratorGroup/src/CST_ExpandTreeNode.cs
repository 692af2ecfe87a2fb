/*
 * Loads the children of an expanded node in the troubleshooting browser tree, choosing the work by
 * the node's Tag. A node with no Tag is a domain controller named by its text: the code connects
 * to it, wraps it in a TagObjectHelper and stores that as the Tag. A TagObjectHelper node is
 * loaded from the controller's default naming context, and an ADObject node through
 * CST_LoadComputerContainersAction. Each is loaded once, guarded by its IsLoaded flag.
 */
using System;

using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;

using Microsoft.SqlServer.MessageBox;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class CST_ExpandTreeNode : CSTAction
    {
        UltraTreeNode _expandedNode;
        object _tagObject;
        /// <summary>
        /// The Tag is read here, so the Tag at construction time, not at Execute time, decides
        /// which branch runs.
        /// </summary>
        public CST_ExpandTreeNode(UltraTreeNode expandedNode)
        {
            _expandedNode = expandedNode;
            _tagObject = expandedNode.Tag;
        }

        public override void Execute()
        {
            if (_tagObject == null)
            {
                // A node with no Tag and no children has nothing to load, so Execute stops.
                if (_expandedNode.HasNodes)
                {
                    try
                    {
                        DirectoryContext dcContext = new 
                           DirectoryContext(DirectoryContextType.DirectoryServer, _expandedNode.Text);

                        _tagObject = new TagObjectHelper(DomainController.GetDomainController(dcContext), false);
                        _expandedNode.Tag = _tagObject;
                    }
                    catch (Exception err)
                    {
                        Exception exc = new Exception("Unable to connect to domain controller " + _expandedNode.Text + ".  ", err);
                        ExceptionMessageBox msgBox = new ExceptionMessageBox(exc);
                        // On a failed connection the error is shown over the form named
                        // "Framework" and the node's children are cleared. The node keeps no Tag,
                        // so neither branch below runs.
                        msgBox.Show(Application.OpenForms["Framework"]);
                        _expandedNode.Nodes.Clear();
                    }
                }
                else
                {
                    return;
                }
            }

            if (_tagObject is TagObjectHelper)
            {
                if (!((TagObjectHelper)_tagObject).IsLoaded)
                {
                    TagObjectHelper tagObjectHelper = _tagObject as TagObjectHelper;
                    // The flag is set before connecting, so a failed attempt is not retried on the
                    // next expand of the same node.
                    tagObjectHelper.IsLoaded = true;

                    if (tagObjectHelper.WrappedObject == null)
                    {
                        DomainController dc = null;
                        try
                        {
                            dc = GetDomainController(_expandedNode.Text);

                            tagObjectHelper.WrappedObject = dc;

                            // The connected controller is written back into the
                            // DomainControllerList stored in the tree's Tag, under the node text.
                            DomainControllerList dcList = _cstBrowserCtl.ultraTreeCSTBrowser.Tag as DomainControllerList;
                            if (dcList != null)
                            {
                                dcList.Update(_expandedNode.Text, dc);
                            }

                            ExpandDomainControllerNode(dc);
                        }
                        catch (Exception err)
                        {
                            Exception exc = new Exception("Unable to connect to domain controller " + _expandedNode.Text + ".  ", err);
                            ExceptionMessageBox msgBox = new ExceptionMessageBox(exc);
                            msgBox.Show(Application.OpenForms["Framework"]);
                            _expandedNode.Nodes.Clear();
                        }
                    }
                    else if (tagObjectHelper.WrappedObject is DomainController)
                    {
                        ExpandDomainControllerNode((DomainController)tagObjectHelper.WrappedObject);
                        return;
                    }

                }
            }
            else if (_tagObject is ADObject)
            {
                // ADObject children are loaded once; a later expand of the same node finds
                // IsLoaded set and does nothing.
                if (!((ADObject)_tagObject).IsLoaded)
                {
                    ((ADObject)_tagObject).IsLoaded = true;
                    ExpandADObjectNode((ADObject)_tagObject);
                }
            }
        }

        private void ExpandDomainControllerNode(DomainController dc)
        {
            LoadDefaultNamingContext loadDefaultNamingContext = 
                new LoadDefaultNamingContext(_expandedNode, dc);
            loadDefaultNamingContext.Execute();
        }

        private void ExpandADObjectNode(ADObject adObject)
        {
            CST_LoadComputerContainersAction loadOUsAction = 
                new CST_LoadComputerContainersAction(_expandedNode, adObject);
            loadOUsAction.Execute();
        }
    }
}
