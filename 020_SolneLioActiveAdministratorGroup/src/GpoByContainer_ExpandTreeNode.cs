/*
 * Fills a node of the GPO-by-container browser tree the first time it is expanded. A node without
 * a tag is treated as a domain controller named by its text: the controller is resolved and
 * wrapped in a TagObjectHelper stored on the node. A TagObjectHelper node is then loaded once,
 * guarded by its IsLoaded flag, with the controller's default naming context followed by the
 * forest's sites. An ADObject node is loaded once with its organizational units. Connection
 * failures are shown in a message box and the node's children are removed.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Group_Policy.UI;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainer_ExpandTreeNode : GpoByContainerAction
    {
        #region Constructors and Destructor

        public GpoByContainer_ExpandTreeNode(UltraTreeNode expandedNode)
        {
            _expandedNode = expandedNode;
            // The tag is captured when the action is built; Execute replaces it if it has to
            // create one.
            _tagObject = expandedNode.Tag; 
        }
        
        #endregion

        #region Fields

        UltraTreeNode _expandedNode;
        object _tagObject;

        #endregion

        #region Public Methods

        public override void Execute()
        {
            if (_tagObject == null)
            {
                // An untagged node with no children has nothing to expand, so the action ends
                // there.
                if (_expandedNode.HasNodes)
                {
                    // Get domain controller. 
                    try
                    {
                        // The node text is used as the server name for the directory context.
                        DirectoryContext context = new DirectoryContext(DirectoryContextType.DirectoryServer, _expandedNode.Text);
                        DomainController dc = DomainController.GetDomainController(context);
                        _tagObject = new TagObjectHelper(dc, false);
                        _expandedNode.Tag = _tagObject;
                    }
                    catch (Exception ex)
                    {
                        Exception newEx = new Exception("Unable to connect to domain controller " + _expandedNode.Text + ".  ", ex);
                        ExceptionMessageBox box = new ExceptionMessageBox(newEx);
                        box.Show(Application.OpenForms["Framework"]);
                        // After a failed connection the node keeps no tag and has no children, so
                        // later expansions stop at the HasNodes check above.
                        _expandedNode.Nodes.Clear(); 
                    }
                }
                else
                {
                    return; 
                }           
            }

            if (_tagObject is TagObjectHelper && !((TagObjectHelper)_tagObject).IsLoaded)
            {
                TagObjectHelper tagObjectHelper = _tagObject as TagObjectHelper;
                // The flag is set before loading, so each node is loaded at most once, even when
                // the load fails.
                tagObjectHelper.IsLoaded = true; 
                if (tagObjectHelper.WrappedObject is DomainController)
                {
                    ExpandDomainControllerNode((DomainController)tagObjectHelper.WrappedObject);
                    return;
                }

                if (tagObjectHelper.WrappedObject == null)
                {
                    DomainController dc = null;
                    try
                    {
                        // A helper with no wrapped object gets its controller looked up by the
                        // node text. The result is written back into the helper, and also into the
                        // tree's DomainControllerList when the tree carries one.
                        dc = base.GetDomainController(_expandedNode.Text);
                        tagObjectHelper.WrappedObject = dc;
                        DomainControllerList dcList = _gpoByContainerBrowserControl.ultraTreeGpoByContainerBrowser.Tag as DomainControllerList;
                        if (dcList != null)
                        {
                            dcList.Update(_expandedNode.Text, dc);
                        }                        
                    }
                    catch (Exception ex)
                    {
                        Exception newEx = new Exception("Unable to connect to domain controller " + _expandedNode.Text + ".  ", ex);
                        ExceptionMessageBox box = new ExceptionMessageBox(newEx);
                        box.Show(Application.OpenForms["Framework"]);
                        _expandedNode.Nodes.Clear();
                    }

                    ExpandDomainControllerNode(dc);
                    return;
                }        
            }
            else if (_tagObject is ADObject && !((ADObject)_tagObject).IsLoaded)
            {
                ((ADObject)_tagObject).IsLoaded = true; 
                ExpandADObjectNode((ADObject)_tagObject);
            }
        }

        private void ExpandDomainControllerNode(DomainController dc)
        {
            // Order matters: LoadDefaultNamingContext clears the node's children when constructed,
            // so the Sites node must be added after it.
            new LoadDefaultNamingContext(_expandedNode, dc).Execute(); 
            new GpoByContainer_LoadSitesAction(_expandedNode).Execute(); 
        }

        private void ExpandADObjectNode(ADObject adObject)
        {
            // The OU loader clears the node's children on construction, removing the placeholder
            // child before real children are added.
            new GpoByContainer_LoadOUsAction(_expandedNode, adObject).Execute(); 
        }

        #endregion
    }
}
