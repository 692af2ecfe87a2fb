/*
 * Rebuilds the Active Templates browser list from the helper's template list and restores the
 * previous selection. The constructor does part of the work: it records the selected item and
 * empties the list at once, so creating this action already clears the browser. Execute then adds
 * one item per template, or a single placeholder item when there are none. It always finishes by
 * reloading the permissions and delegation panels, even after an error.
 */
using System;
using Infragistics.Win.UltraWinListView;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Active_Templates.UI.Properties;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class ActiveTemplates_RefreshBrowserAction : ActiveTemplatesAction
    {
        private ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates _activeTemplates;
        private UltraListView _browserListView;
        private string _selectedItem;

        public ActiveTemplates_RefreshBrowserAction()
        {
            _activeTemplates = _activeTemplateManager.wActiveTemplates;
            _browserListView = _templateBrowserControl.ultraListViewATBrowser;
            if (_browserListView != null)
            {
                // Recorded before Clear so it survives the reload; SelectListViewItem uses it
                // after the items are added again.
                _selectedItem = base.GetSelectedItem(_browserListView);
                _browserListView.Items.Clear();
                _browserListView.Refresh();
            }
        }

        public override void Execute()
        {
            try
            {
                ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplateList templateList = _activeTemplates.GetActiveTemplateList(true);

                if (templateList.Count == 0)
                {
                    // The placeholder entry gets null where real items get their template object.
                    AddItemToListView(_browserListView, Resources.NoActiveTemplates, null, ImageEnums.NoActiveTemplates);
                }
                else
                {
                    // Progress is sized to the template count and advanced once per item: with 3
                    // templates it starts at 3 and gets 3 updates.
                    StartProgress(templateList.Count, "Loading Active Templates...");
                    string itemTitle;
                    foreach (ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate activeTemplate in templateList)
                    {
                        itemTitle = activeTemplate.Name;
                        AddItemToListView(_browserListView, itemTitle, activeTemplate, ImageEnums.ActiveTemplate);
                        UpdateProgress();
                    }
                    // Restores the selection recorded in the constructor; this is done only when
                    // real templates were added.
                    SelectListViewItem(_templateBrowserControl.ultraListViewATBrowser, _selectedItem);
                }
                base.Execute();
            }
            catch (Exception ex)
            {
                new Exception( Resources.LoadingTemplatesError, ex);
                // Errors are shown to the user instead of propagating to the caller.
                UIException.Show(ex);
            }
            finally
            {
                // Runs in finally so the dependent panels reload after success or failure, reading
                // the selection restored above.
                new ActiveTemplates_RefreshTabAction().Execute();
            }
        }
    }
}
