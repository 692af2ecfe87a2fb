/*
 * Replaces the children of a tree node with one node per immediate child of the node's directory
 * entry. Each new node carries an ADObject tag and a parsed display name. It also gets normal and
 * selected icons chosen by schema class and disabled state, and a child from AddDummyChildNode.
 * Progress starts with the child count before the loop and advances once per child. base.Execute
 * runs on both success and failure, and errors are reported in a plain error message box.
 */
using System;
using System.Drawing;
using Infragistics.Win.UltraWinTree;
using System.DirectoryServices;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Loads the child AD objects of the passed in ADObject.
    /// </summary>
    public class Security_LoadAdChildren : SecurityAction
    {
        private UltraTreeNode _parentNode;
        /// <summary>
        /// Parent directory object whose children are listed; when it is null, Execute does
        /// nothing.
        /// </summary>
        private ADObject _adObject;

        /// <summary>
        /// Initializes a new instance of the LoadAdChildren class.
        /// </summary>
        /// <param name="adObject"></param>
        public Security_LoadAdChildren(ADObject adObject, UltraTreeNode _parentNode)
        {
            _adObject = adObject;
            this._parentNode = _parentNode;
        }

        public Security_LoadAdChildren(UltraTreeNode _parentNode)
        {
            this._parentNode = _parentNode;
            // Reads the object from the node's Tag; a node tagged with anything else leaves it
            // null, and Execute then returns.
            _adObject = _parentNode.Tag as ADObject;
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            // Existing children are removed first, so a repeated load does not duplicate nodes.
            _parentNode.Nodes.Clear();

            try
            {
                DirectoryEntry de = new DirectoryEntry(_adObject.Path);

                // Must call this before adding the Nodes.
                StartProgress(base.GetChildCount(de), "Loading Active Directory...");

                foreach (DirectoryEntry child in de.Children)
                {
                    // The new tag copies the child's name, schema class and path.
                    ADObject adObject = new ADObject(child.Name, child.SchemaClassName, child.Path, false);

                    UltraTreeNode node = new UltraTreeNode();
                    node.Tag = adObject;
                    node.Text = ParsingHelper.ParseDistinguishedName(adObject.Name);

                    // Set the icons and disabled flag.
                    bool isDisabled = SecurityHelper.IsAccountDisable(adObject.Path);
                    // Disabled accounts get different icons, looked up per child by its path.
                    node.Override.NodeAppearance.Image = AdIconHelper.GetAdObjectImageIndex(adObject.SchemaName, false, isDisabled);
                    node.Override.SelectedNodeAppearance.Image = AdIconHelper.GetAdObjectImageIndex(adObject.SchemaName, true, isDisabled);

                    // **************************************************
                    // Special RODC case
                    // **************************************************
                    // If this OU is the domain controllers OU
                    if (_adObject.LeafName == "Domain Controllers")
                    {
                        // compose the domain controller path
                        CWADsPathname dcPathname = new CWADsPathname(_adObject.Path, false);
                        // Applies only to children of a container whose leaf name is exactly
                        // Domain Controllers. The domain name is parsed from the parent's path.
                        string domainName = dcPathname.GetDomainName();
                        string domainDN = string.Format("DC={0}", domainName).Replace(".", ",DC=");
                        string dcPath = string.Format("LDAP://{0}", domainDN);

                        // If this is an RODC
                        if (IsDomainControllerRODC(dcPath, adObject.LeafName + "." + domainName))
                        {
                            // Change its schema name to RODC
                            adObject.SchemaName = "RODC";
                        }
                    }

                    // Gives the node a child so it can be expanded; this action clears children
                    // first, so the real load replaces it.
                    AddDummyChildNode(node);

                    _parentNode.Nodes.Add(node);

                    UpdateProgress();
                }
                _adBrowser.treeViewMain.Refresh();
                // Runs only after every child has been added and the tree refreshed.
                base.Execute();
            }
            catch (Exception ex)
            {
                // base.Execute runs before the error box is shown, in the same way as on the
                // success path.
                base.Execute();
                System.Windows.Forms.MessageBox.Show(ex.Message, "Loading Active Directory...",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }	
        }
    }
}
