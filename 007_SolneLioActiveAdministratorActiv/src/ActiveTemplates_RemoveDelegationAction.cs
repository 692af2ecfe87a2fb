/*
 * Removes the delegation links selected in the delegation grid from the template active in the
 * browser, after a confirmation, then reloads the grid. The constructor copies the link objects of
 * the selected rows into a new list, so Execute works on that snapshot. With no active template
 * Execute returns silently; with no links it shows a warning.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_RemoveDelegationAction : ActiveTemplatesAction
    {
        private ActiveTemplate _activeTemplate;
        private ActiveTemplate.ATDelegationLinksList _linksList ;

        public ActiveTemplates_RemoveDelegationAction()
        {
            _activeTemplate = GetSelectedActiveTemplate();

            // A fresh list is filled here so rows without a link Tag never reach RemoveDelegation.
            _linksList = new ActiveTemplate.ATDelegationLinksList();

            Selected rows = GetListOfSelectedDelegationLinks();

            // Walks the grid's selected rows: three selected rows, one of them without a link,
            // give a list of two.
            foreach (UltraGridRow row in rows.Rows) 
            {
                ActiveTemplate.ATDelegationLink link = row.Tag as ActiveTemplate.ATDelegationLink;
                if (link != null)
                {
                    _linksList.Add(link);
                }
            }

        }

        public override void Execute()
        {
            // Each early return below calls EndCursor first, because the EndCursor at the end
            // is reached only on the full path.
            BeginCursor();

            if (_activeTemplate == null)
            {
                EndCursor();
                return;
            }

            if (_linksList.Count <= 0)
            {
                MessageBox.Show("Please select 1 or more delegation links.", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                EndCursor();
                return;
            }

            DialogResult result = MessageBox.Show("Are you sure you wish to remove the selected delegation?", "Active Administrator",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            // Any answer other than Yes cancels the removal.
            if (result != DialogResult.Yes) { EndCursor(); return; }

            ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates aAHelpClass = new ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates();

            // The selected template and the whole snapshot list go to the helper in one call.
            aAHelpClass.RemoveDelegation(_activeTemplate, _linksList);

            // Reloads after removal so the grid reflects the template's remaining links.
            new ActiveTemplates_LoadDelegationLinksAction().Execute();

            EndCursor();

        }
    }
}
