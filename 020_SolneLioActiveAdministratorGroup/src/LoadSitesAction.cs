/*
 * Reads the sites of the forest the current process runs in and shows them either as tree nodes or
 * as combo box entries. LoadSites adds a Sites folder under a given node with one child per site,
 * each tagged with an ADObject carrying the site's name, schema class and LDAP path. The combo
 * version lists the site names and selects the first one. The by-container subclass stores its
 * parent node and runs LoadSites from Execute.
 */
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Group_Policy.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class LoadSitesAction : GroupPolicyAction
	{
        #region Constructors

		public LoadSitesAction()
		{
		}
		#endregion

		#region Fields

        #endregion

        #region Protected Methods

        protected void LoadSites(UltraTreeNode parentNode)
        {
            // Sites come from Forest.GetCurrentForest, the forest of the caller's security
            // context, not from the controller of the parent node.
            Forest forest = Forest.GetCurrentForest();
            ReadOnlySiteCollection sites = forest.Sites;
            // The Sites folder node carries no tag, and the site nodes under it get no children.
            UltraTreeNode sitesNode = new UltraTreeNode();

            sitesNode.Text = "Sites";
            parentNode.Nodes.Add(sitesNode);
            SetADIcon(sitesNode, "site", false, false);

            DirectoryEntry entry;
            ADObject adObject; 
            UltraTreeNode node;
            foreach (ActiveDirectorySite site in sites)
            { 
                entry = site.GetDirectoryEntry(); 
                adObject = new ADObject(site.Name, entry.SchemaClassName, entry.Path, true); 
                
                node = new UltraTreeNode();
                node.Tag = adObject; 
                node.Text = site.Name;
                SetADIcon(node, entry.SchemaClassName, false, false);

                // Add site node to list of sites. 
                sitesNode.Nodes.Add(node); 
            }
        }

        #endregion

		#region Public Methods

        public void Execute(UltraComboEditor comboEditor)
        {
            // Existing items are removed first, so repeated calls do not duplicate names.
            comboEditor.Items.Clear(); 
            Forest forest = Forest.GetCurrentForest();
            ReadOnlySiteCollection sites = forest.Sites;
            foreach (ActiveDirectorySite site in sites)
            {
                comboEditor.Items.Add(site.Name); 
            }
            comboEditor.SelectedIndex = 0; 
        }

		#endregion
		
    }

    /// <summary>
    /// Loads sites for GPO By Container tab. 
    /// </summary>
    public class GpoByContainer_LoadSitesAction : LoadSitesAction
    {
        #region Constructors
        /// <summary>
        /// Unlike the other loaders, this one does not clear the parent's children, so the Sites
        /// folder is appended after whatever is already there.
        /// </summary>
        public GpoByContainer_LoadSitesAction(UltraTreeNode parentNode)
        {
            _parentNode = parentNode;  
        } 
        #endregion

        #region Fields

        UltraTreeNode _parentNode;

        #endregion

        #region Public Methods
        public override void Execute()
        {
            LoadSites(_parentNode); 
        } 
        #endregion
    }
}
