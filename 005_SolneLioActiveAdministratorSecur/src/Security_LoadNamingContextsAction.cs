/*
 * Replaces a domain controller node's children with one node per partition that the controller
 * hosts. Each node is tagged with a NamingContext ADObject whose path binds to that controller by
 * name. Its text is the partition DN trimmed by ParsePartitionDN, it gets icons from the
 * partition's schema class, and it receives a child via AddDummyChildNode. A
 * NullReferenceException is reported with a message naming the controller, and any other error
 * goes to an ExceptionMessageBox. base.Execute runs in every outcome once the null check passes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;

using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;

using SolneLio.Active_Administrator.Common;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Loads the naming contexts for the passed in DC.
    /// </summary>
    public class Security_LoadNamingContextsAction : SecurityAction
    {
        private UltraTreeNode _parentNode;
        private DomainController _dc;

        /// <summary>
        /// Initializes a new instance of the LoadNamingContextsAction class.
        /// </summary>
        /// <param name="dc"></param>
        public Security_LoadNamingContextsAction(DomainController dc, UltraTreeNode _parentNode)
        {
            _dc = dc;
            this._parentNode = _parentNode;
        }

        public override void Execute()
        {
            // Null when the expand action could not resolve a controller; nothing is loaded then.
            if (_dc == null)
                return;

            try
            {
                // Cleared inside the try, so a failure after this point leaves the node empty.
                _parentNode.Nodes.Clear();

                DirectoryContext context = new DirectoryContext(DirectoryContextType.DirectoryServer, _dc.Name);
                DomainController controller = DomainController.GetDomainController(context);

                // Partitions are fetched by controller name through the base helper. A null result
                // throws at partitions.Count, which the NullReferenceException handler reports.
                List<string> partitions = GetDCPartitions(_dc.Name);
                
                //  Must call this before adding the Nodes.
                StartProgress(partitions.Count, "Loading Partitions...");

                foreach (string str in partitions)
                {
                    // Eliminate the last part of the DN (i.e. example,com).
                    string sectionDN = ParsingHelper.ParsePartitionDN(str);

                    ADObject adObject = new ADObject(sectionDN, "NamingContext", "LDAP://" + _dc.Name + "/" + str, false);

                    UltraTreeNode node = new UltraTreeNode();
                    node.Tag = adObject;
                    node.Text = sectionDN;

                    // Set the icon.
                    DirectoryEntry de = new DirectoryEntry(adObject.Path);
                    if (de != null)
                    {
                        // Reading SchemaClassName binds the entry, so each partition costs one
                        // directory round trip here.
                        node.Override.NodeAppearance.Image = AdIconHelper.GetAdObjectImageIndex(de.SchemaClassName, false, false);
                        node.Override.SelectedNodeAppearance.Image = AdIconHelper.GetAdObjectImageIndex(de.SchemaClassName, true, false);
                    }

                    // Called before the node is attached, so it can be expanded and later loaded
                    // by the expand action.
                    AddDummyChildNode(node);

                    _parentNode.Nodes.Add(node);

                    UpdateProgress();
                }
                _adBrowser.treeViewMain.Refresh();
                base.Execute();
            }
            catch (NullReferenceException )
            {
                // base.Execute runs before the message in both handlers, matching the success
                // path.
                base.Execute();
                MessageBox.Show("Unable to locate partitions for Domain Controller:  " + _dc.Name, "Error Locating Partitions", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                base.Execute();
                ExceptionMessageBox emsg = new ExceptionMessageBox(ex);
                emsg.Show(System.Windows.Forms.Application.OpenForms["Framework"]);
            }
        }
    }
}
