/*
 * Base class for the Active Templates actions. Its constructor looks up the browser, delegation
 * and permissions controls registered with the framework manager, along with the shared template
 * manager and the folder dialog. The helper methods read the user's current choice from those
 * controls (active browser item, active delegation row, selected delegation rows, selected browser
 * items) and turn items back into template or link objects through their Tag. Derived actions call
 * these helpers in their constructors, so each action works on the selection as it was when the
 * action was created.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using Microsoft.Win32;
using SolneLio.Active_Administrator.Active_Templates.UI.Properties;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView;

namespace SolneLio.Active_Administrator.Active_Templates
{
    public class ActiveTemplatesAction : ActionBase
    {
        /// <summary>
        /// Initialized once for the type from GetInstance; the instance field below is set from the
        /// same call in each constructor.
        /// </summary>
        protected static ActiveTemplateManager ATManager = ActiveTemplateManager.GetInstance();
        protected ActiveTemplateManager _activeTemplateManager;

        /// <summary>
        /// Registry path and value name that the save-location action passes to OpenRegistryKey and
        /// SetRegistryValue.
        /// </summary>
        protected String _activeTemplatesFolder_RegistryKeyPath = @"SOFTWARE\Small Wonders Software\Active Administrator\Preferences";
        protected String _activeTemplatesFolder_RegistryKeyName = @"TemplateDir";

        protected SolneLio.Active_Administrator.Active_Templates.UI.ATBrowser _templateBrowserControl;
        protected SolneLio.Active_Administrator.Active_Templates.UI.TemplateDelegationControl _templatesDelegationLinksControl;
        protected SolneLio.Active_Administrator.Active_Templates.UI.TemplatePermissionsControl _templatePermissionsControl;

        protected FolderBrowserDialog _folderBrowserDialog;

        public ActiveTemplatesAction()
        {
            // The casts are explicit, so a control registered under one of these keys with a
            // different type throws InvalidCastException here, in every derived action's
            // constructor.
            _templateBrowserControl = ((SolneLio.Active_Administrator.Active_Templates.UI.ATBrowser)_frameworkManager.GetRegisteredControl("ACTIVE_TEMPLATES_BROWSER"));
            _templatesDelegationLinksControl = ((SolneLio.Active_Administrator.Active_Templates.UI.TemplateDelegationControl)_frameworkManager.GetRegisteredControl("ACTIVE_TEMPLATES_DELEGATION"));
            _templatePermissionsControl = ((SolneLio.Active_Administrator.Active_Templates.UI.TemplatePermissionsControl)_frameworkManager.GetRegisteredControl("ACTIVE_TEMPLATES_PERMISSIONS"));

            _activeTemplateManager = ActiveTemplateManager.GetInstance();

            // The folder dialog belongs to the browser control; the change-location action checks
            // it for null before use.
            _folderBrowserDialog = _templateBrowserControl.folderBrowserDialogATLocation;
        }

        /// <summary>
        /// Uses the browser's ActiveItem, not its selection, so with several items selected only
        /// the active one counts. Returns null when there is no active item or its Tag is not a
        /// template.
        /// </summary>
        protected WActiveTemplates.ActiveTemplate GetSelectedActiveTemplate()
        {
            UltraListViewItem ultraItem = _templateBrowserControl.ultraListViewATBrowser.ActiveItem;
            if (ultraItem == null)
            {
                return null;
            }

            WActiveTemplates.ActiveTemplate template = ultraItem.Tag as WActiveTemplates.ActiveTemplate;

            return template;
        }

        /// <summary>
        /// Same pattern for the delegation grid: the active row's Tag as a link, or null when there
        /// is no active row or the Tag is something else.
        /// </summary>
        protected WActiveTemplates.ActiveTemplate.ATDelegationLink GetActiveDelegationLink()
        {
            UltraGridRow ultraRow = _templatesDelegationLinksControl.ultraGridDelegatedLinks.ActiveRow;
            if (ultraRow == null)
            {
                return null;
            }

            WActiveTemplates.ActiveTemplate.ATDelegationLink link = ultraRow.Tag as WActiveTemplates.ActiveTemplate.ATDelegationLink;

            return link;
        }

        /// <summary>
        /// Returns the grid's Selected object itself; callers walk its Rows, which may include rows
        /// without a link Tag.
        /// </summary>
        protected Selected GetListOfSelectedDelegationLinks()
        {
            Selected rows;

            rows =  _templatesDelegationLinksControl.ultraGridDelegatedLinks.Selected;
            
            return rows;
        }

        /// <summary>
        /// Gives the browser's selected items; the delete action and GetActiveTemplateList iterate
        /// them.
        /// </summary>
        protected UltraListViewSelectedItemsCollection GetAllSelectedActiveTemplates()
        {
            UltraListViewSelectedItemsCollection items;
            items = _templateBrowserControl.ultraListViewATBrowser.SelectedItems;
            return items;
        }

        /// <summary>
        /// Collects the templates of the selected items and skips items whose Tag is not a
        /// template. It returns null only when the collection is null, so no selection gives an
        /// empty list.
        /// </summary>
        protected WActiveTemplates.ActiveTemplateList GetActiveTemplateList()
        {
            UltraListViewSelectedItemsCollection items = GetAllSelectedActiveTemplates();

            if (items == null)
            {
                return null;
            }

            WActiveTemplates.ActiveTemplateList list = new WActiveTemplates.ActiveTemplateList();
            foreach (UltraListViewItem item in items)
            {
                WActiveTemplates.ActiveTemplate template = item.Tag as WActiveTemplates.ActiveTemplate;

                if (template != null)
                {
                    list.Add(template);
                }
            }

            return list;
        }
    }
}
