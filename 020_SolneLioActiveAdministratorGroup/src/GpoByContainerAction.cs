/*
 * Base for actions on the GPO-by-container tab. Each instance creates its own CWGPOContainer and,
 * in the constructor, fetches the browser, summary, links, RSoP and block-inheritance controls
 * from the framework manager. Helpers turn the active row of the links or RSoP grid into its link
 * or RSoP object through the row tag. From there a GPO is found by passing the link path or the
 * RSoP directory path to GetGPOFromName. Another helper turns the active browser node into an LDAP
 * path. Execute does nothing here, so derived actions supply the work.
 */
using System.Collections.Specialized;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Group_Policy.UI;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
using SolneLio.Active_Administrator.Group_Policy.UI.Properties;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class GpoByContainerAction : GroupPolicyAction
	{
        #region Constructors

        public GpoByContainerAction()
		{
            _cwGpoContainer = new CWGPOContainer();
			GetRegisteredControls();
		}

		#endregion

		#region Fields

		/// <summary>
		/// Created in the constructor before the controls are looked up; the GPO lookup helpers
		/// below build their own containers instead of using this one.
		/// </summary>
		protected CWGPOContainer _cwGpoContainer;
        protected GpoByContainerSummaryControl _gpoSummaryControl;
        protected GpoByContainerLinksControl _gpoLinksControl;
        protected GpoRsopControl _gpoGPORsop;
        protected GpoByContainerBrowserControl _gpoByContainerBrowserControl;
        protected GpoByContainerBlockInheritanceControl _gpoByContainerBlockInheritanceControl; 

		#endregion

		#region Private Methods

        /// <summary>
        /// Each control is looked up by its registration key; the casts require each key to hold
        /// the expected control type.
        /// </summary>
        private void GetRegisteredControls()
        {
            _gpoByContainerBrowserControl = (GpoByContainerBrowserControl)_frameworkManager.GetRegisteredControl("GPO_BY_CONTAINER_BROWSER"); 
            _gpoSummaryControl = (GpoByContainerSummaryControl)_frameworkManager.GetRegisteredControl("GPO_BY_CONTAINER_SUMMARY"); 
            _gpoLinksControl = (GpoByContainerLinksControl)_frameworkManager.GetRegisteredControl("GPO_BY_CONTAINER_LINKS");
            _gpoGPORsop = (GpoRsopControl)_frameworkManager.GetRegisteredControl("GPO_BY_CONTAINER_RSOP");
            _gpoByContainerBlockInheritanceControl = (GpoByContainerBlockInheritanceControl)_frameworkManager.GetRegisteredControl("GPO_BY_CONTAINER_BLOCK_INHERITANCE");
        }

		#endregion

		#region Protected Methods

        protected bool IsSite(ADObject adObject)
        {
           // Compares the stored schema name with "site" without contacting the directory, unlike
           // the overload that takes a path.
           return (adObject.SchemaName == "site");             
        }

        protected bool IsSite(string ldapPath)
        {
            // Binds to the path and reads the object's schema class, which queries the directory
            // for that object.
            DirectoryEntry entry = new DirectoryEntry(ldapPath);
            return (entry.SchemaClassName == "site");
        }

        protected void ClearAllDataListsOnTab()
        {
            // Clears the rows of both tab data sources; the summary and block-inheritance controls
            // are left as they are.
            _gpoLinksControl.ultraDataSourceGPOLinks.Rows.Clear();
            _gpoGPORsop.ultraDataSourceRSoP.Rows.Clear(); 
        }

		protected CWGPOContainer.CWGPOContainerLink GetSelectedGPOLink()
		{
			// Uses the active row, not the selected rows, so with several rows highlighted only
			// the one with focus counts; no active row gives null.
			UltraGridRow activeRow = _gpoLinksControl.ultraGridGPOLinks.ActiveRow;
			if (activeRow == null)
			{
				return null;
			}
			// The row tag is cast directly, so it must hold a CWGPOContainerLink.
			CWGPOContainer.CWGPOContainerLink link = (CWGPOContainer.CWGPOContainerLink)activeRow.Tag;
			return link;
		}

        protected CWGPOContainer.CWGPOContainerRSoP GetSelectedRSOP()
        {
            UltraGridRow activeRow = _gpoGPORsop.ultraRSoPGrid.ActiveRow;
            if (activeRow == null)
            {
                return null;
            }
            CWGPOContainer.CWGPOContainerRSoP rsop = (CWGPOContainer.CWGPOContainerRSoP)activeRow.Tag; 
            return rsop;
        }
		
		protected CWGPOList.CWGroupPolicyObject GetGPOFromSelectedLink()
		{
			CWGPOContainer.CWGPOContainerLink link = GetSelectedGPOLink();
			if (link != null)
			{
				// A separate container is built per call to resolve the GPO from the link's path;
				// a null link gives null without any lookup.
				CWGPOContainer cwGPOContainer = new CWGPOContainer();
				CWGPOList.CWGroupPolicyObject gpo = cwGPOContainer.GetGPOFromName(link._Path);
				return gpo;
			}
			return null;
		}

        protected CWGPOList.CWGroupPolicyObject GetGPOFromLink(CWGPOContainer.CWGPOContainerLink link)
        {
            if (link != null)
            {
                CWGPOContainer cwGPOContainer = new CWGPOContainer();
                CWGPOList.CWGroupPolicyObject gpo = cwGPOContainer.GetGPOFromName(link._Path);
                return gpo;
            }
            return null;
        }

		protected CWGPOList.CWGroupPolicyObject GetGPOFromSelectedRSOP()
		{
            // Works like the link case, but the GPO is found through the RSoP entry's directory
            // path.
            CWGPOContainer.CWGPOContainerRSoP rsop = GetSelectedRSOP(); 
            if (rsop == null)
            {
                return null; 
            }

            CWGPOContainer cwGPOContainer = new CWGPOContainer(); 
            CWGPOList.CWGroupPolicyObject gpo = cwGPOContainer.GetGPOFromName(rsop._strDSPath);
            return gpo;
		}

        protected CWGPOList.CWGroupPolicyObject GetGPOFromRSOP(CWGPOContainer.CWGPOContainerRSoP rsop)
        {
            if (rsop == null)
            {
                return null;
            }

            CWGPOContainer cwGPOContainer = new CWGPOContainer();
            CWGPOList.CWGroupPolicyObject gpo = cwGPOContainer.GetGPOFromName(rsop._strDSPath);
            return gpo;
        }

        protected StringCollection SaveGPOByContainerDCs(DomainControllerList dcList)
        {
            // Persists the controller names under the by-container setting, kept apart from the
            // GPO tab's list, and returns the stored collection.
            SolneLio.Active_Administrator.Group_Policy.UI.Properties.Settings.Default.GPOByContainerDCs = dcList.Names;
            SolneLio.Active_Administrator.Group_Policy.UI.Properties.Settings.Default.Save();
            return SolneLio.Active_Administrator.Group_Policy.UI.Properties.Settings.Default.GPOByContainerDCs;
        }

        protected string GetLdapPathOfSelectedContainer()
        {        
            // Requires an active node in the browser tree; a tag wrapped in TagObjectHelper is
            // unwrapped before its type is checked.
            object tagObject = _gpoByContainerBrowserControl.ultraTreeGpoByContainerBrowser.ActiveNode.Tag;

            if (tagObject is TagObjectHelper)
            {
                tagObject = ((TagObjectHelper)tagObject).WrappedObject;
            }

            if (tagObject is ADObject) // Only ADObjects have an LDAP path. 
            {
                return ((ADObject)tagObject).Path;
            }

            if (tagObject is DomainController)
            {
                // For a controller node the path comes from the controller's own directory entry;
                // any other tag type gives null.
                DirectoryEntry entry = ((DomainController)tagObject).GetDirectoryEntry();
                return entry.Path; 
            }

            return null; 
        }

		#endregion

		#region Public Methods

		/// <summary>
		/// Left empty so that derived actions can be built around the shared helpers and supply
		/// their own work.
		/// </summary>
		public override void Execute()
		{
		}
		#endregion
	}
}
