/*
 * Serves as the base for the group policy troubleshooting actions. Its constructor looks up the
 * browser tree, event and verbose-logging controls registered with the framework. Its helpers turn
 * the active tree node into an ADObject, a DirectoryEntry and a node type.
 * SetCWGPEventComputerNode stores the resulting CWGPEventComputerNode on the shared
 * GroupPolicyManager, and subclasses read it back through GetCWGPEventComputerNode in their
 * constructors.
 */
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinEditors;
using SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win.UltraWinTree;
using System.DirectoryServices;
using System.Collections.Specialized;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class CSTAction:GroupPolicyAction
    {
        protected GpoCSTBrowserControl _cstBrowserCtl;
        protected GpoEventsControl _cstEventCtl;
        protected GpoVerboseLoggingOptionsControl _cstVerboseLoggingCtl;

        /// <summary>
        /// Runs before any subclass constructor body, which is why subclasses can read
        /// _cstVerboseLoggingCtl and _cstBrowserCtl in their own constructors.
        /// </summary>
        public CSTAction()
        {
            GetRegisteredControls();
        }

        /// <summary>
        /// Each lookup is a direct cast, so a control registered under one of these keys with a
        /// different type throws InvalidCastException.
        /// </summary>
        private void GetRegisteredControls()
        {
            _cstBrowserCtl = (GpoCSTBrowserControl)_frameworkManager.GetRegisteredControl("CST_BROWSER");
            _cstEventCtl = (GpoEventsControl)_frameworkManager.GetRegisteredControl("CST_EVENT");
            _cstVerboseLoggingCtl = (GpoVerboseLoggingOptionsControl)_frameworkManager.GetRegisteredControl("CST_VERBOSE_LOGGING");
        }

        /// <summary>
        /// With nothing selected it returns null and leaves the stored node unchanged. Otherwise it
        /// replaces the shared node, which actions built later pick up.
        /// </summary>
        protected CWGPEventComputerNode SetCWGPEventComputerNode()
        {
            DirectoryEntry entry = GetSelectedEntry();
            if (entry == null)
            {
                return null;
            }            

            CWGPEventComputerNode.eGPEventComputerNodeType eGPEventComputerNodeType = GetSelectedType(entry);

            CWGPEventComputerNode node = new CWGPEventComputerNode(entry.Path, eGPEventComputerNodeType);
            _groupPolicyManager.CWGPEventComputerNode = node;
            return node;
        }

        protected CWGPEventComputerNode GetCWGPEventComputerNode()
        {
            return _groupPolicyManager.CWGPEventComputerNode;
        }

        protected ADObject GetSelectedADObject()
        {
            UltraTreeNode treeNode = _cstBrowserCtl.ultraTreeCSTBrowser.ActiveNode;
            if (treeNode == null)
            {
                return null;
            }
            return treeNode.Tag as ADObject;
        }

        /// <summary>
        /// Opens a new DirectoryEntry on each call from the ADObject path held in the active node's
        /// Tag.
        /// </summary>
        protected DirectoryEntry GetSelectedEntry()
        {
            ADObject adObject = GetSelectedADObject();
            if (adObject == null)
            {
                return null;
            }
            return new DirectoryEntry(adObject.Path);
        }

        /// <summary>
        /// Maps the schema class: "computer" and a null entry give the computer type,
        /// "organizationalUnit" gives the OU type, and any other class, such as "container", gives
        /// the site type.
        /// </summary>
        protected CWGPEventComputerNode.eGPEventComputerNodeType GetSelectedType(DirectoryEntry entry)
        {
            if (entry == null)
            {
                return CWGPEventComputerNode.eGPEventComputerNodeType.CW_GPEventComputer_computer;
            }
            if (entry.SchemaClassName == "computer")
            {
                return CWGPEventComputerNode.eGPEventComputerNodeType.CW_GPEventComputer_computer;
            }
            else if (entry.SchemaClassName == "organizationalUnit")
            {
                return CWGPEventComputerNode.eGPEventComputerNodeType.CW_GPEventComputer_ou;
            }
            else
            {
                return CWGPEventComputerNode.eGPEventComputerNodeType.CW_GPEventComputer_site;
            }
        }

        /// <summary>
        /// Overwrites the stored list with dcList.Names, writes the settings to disk and returns
        /// the saved collection.
        /// </summary>
        protected StringCollection SaveCSTDCs(DomainControllerList dcList)
        {
            Properties.Settings.Default.CSTDCs = dcList.Names;
            Properties.Settings.Default.Save();
            return Properties.Settings.Default.CSTDCs;
        }

    }
}
