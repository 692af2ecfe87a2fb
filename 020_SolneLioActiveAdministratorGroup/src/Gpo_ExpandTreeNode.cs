/*
 * Loads a browser tree node's GPOs the first time the node is expanded. A node with no Tag and no
 * children is ignored. A node with no Tag but with children is connected as a domain controller by
 * its text and tagged with a TagObjectHelper. A helper not yet marked loaded is then marked, and
 * its GPOs are loaded, resolving the controller first if the helper wraps nothing.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_ExpandTreeNode : GpoAction
    {
        private UltraTreeNode m_expandedNode;
        private object m_tagObject;
        
        public Gpo_ExpandTreeNode( UltraTreeNode expandedNode )
        {
            m_expandedNode = expandedNode;
            // Tag is read here, so expandedNode must not be null.
            m_tagObject = expandedNode.Tag;
        }

        public override void Execute()
        {
            if( m_tagObject == null )
            {
                if( m_expandedNode.HasNodes )
                {
                    //Nodes have already been added, but we have not connected to the DC yet.
                    try
                    {
                        // The node text is used as the server name for the directory context.
                        DirectoryContext dirContext =
                            new DirectoryContext( DirectoryContextType.DirectoryServer, m_expandedNode.Text );
                        DomainController domainController = DomainController.GetDomainController( dirContext );
                        m_tagObject = new TagObjectHelper( domainController, false );
                        m_expandedNode.Tag = m_tagObject;
                    }
                    catch( Exception e )
                    {
                        Exception ex = new Exception( "Unable to connect to domain controller " + m_expandedNode.Text + ".  ", e );
                        ExceptionMessageBox box = new ExceptionMessageBox( ex );
                        box.Show( Application.OpenForms["Framework"] );
                        // On failure the child nodes are removed and the Tag stays null. The
                        // helper check below then fails and nothing is loaded.
                        m_expandedNode.Nodes.Clear();
                    }
                }
                else
                {
                    return;
                }
            }

            //If node is a TagObject that has not been loaded...
            if( m_tagObject is TagObjectHelper && !( ( TagObjectHelper ) m_tagObject ).IsLoaded )
            {
                //Expand the node by loading the GPOs from the remote DC.
                TagObjectHelper helperTag = m_tagObject as TagObjectHelper;
                helperTag.IsLoaded = true; //Do not want to load the GPOs multiple times.
                if( helperTag.WrappedObject is DomainController )
                {
                    // A helper that already wraps a controller loads straight from it.
                    new Gpo_LoadGPOsAction( m_expandedNode, ( DomainController )helperTag.WrappedObject ).Execute();
                }
                else if( helperTag.WrappedObject == null )
                {
                    DomainController domainController = null;
                    try
                    {
                        // The resolved controller is stored in the helper. It is also updated
                        // under the node text in the tree's controller list, when the tree's Tag
                        // holds such a list.
                        domainController = GetDomainController( m_expandedNode.Text );
                        helperTag.WrappedObject = domainController;
                        var dcList = _gpoBrowserControl.treeViewMain.Tag as DomainControllerList;
                        if( dcList != null )
                        {
                            dcList.Update( m_expandedNode.Text, domainController );
                        }
                    }
                    catch( Exception e )
                    {
                        Exception ex = new Exception( "Unable to connect to domain controller " + m_expandedNode.Text + ".  ", e );
                        ExceptionMessageBox box = new ExceptionMessageBox( ex );
                        box.Show( Application.OpenForms["Framework"] );
                        m_expandedNode.Nodes.Clear();
                    }

                    new Gpo_LoadGPOsAction( m_expandedNode, ( DomainController )helperTag.WrappedObject ).Execute();
                }
            }
        }
    }
}
