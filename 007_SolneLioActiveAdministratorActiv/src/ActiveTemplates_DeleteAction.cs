/*
 * Deletes every Active Template selected in the browser list after a confirmation, then rebuilds
 * the browser. The selection collection is taken in the constructor. Execute returns silently when
 * it is null, warns when it is empty, and stops unless the user answers Yes.
 */
using System;
using Infragistics.Win.UltraWinListView;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using System.Windows.Forms;


namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_DeleteAction : ActiveTemplatesAction
    {
        private UltraListViewSelectedItemsCollection _selectedItems;

        public ActiveTemplates_DeleteAction()
		{
            _selectedItems = GetAllSelectedActiveTemplates();
		}

        public override void Execute()
        {
            if (_selectedItems == null)
            {
                return;
            }

            if (_selectedItems.Count <= 0)
            {
                MessageBox.Show("Please select one or more active templates to delete.", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
 
            DialogResult result = MessageBox.Show("Are you sure you wish to permanently delete all selected active templates?", "Active Administrator", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result != DialogResult.Yes) 
            {
                return;
            }

            ActiveTemplate template;
            foreach (UltraListViewItem item in _selectedItems)
            {
                 // Items whose Tag is not an ActiveTemplate are skipped instead of failing.
                 template = item.Tag as ActiveTemplate;
                 if(template != null)
                 {
                     template.DeleteTemplate();
                 }
            }

            // The refresh is built only after the deletions, because its constructor records the
            // current selection and clears the list.
            new ActiveTemplates_RefreshBrowserAction().Execute();

        }
    }
}
