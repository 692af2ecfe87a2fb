/*
 * Adds a delegation of the selected Active Template at the container path of the active delegation
 * link, then reloads the delegation grid, all under a wait cursor. Both the link and the template
 * are read when the action is constructed, not when it runs.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_AddDelegationAction : ActiveTemplatesAction
    {
        private ActiveTemplate.ATDelegationLink _delegationLink;
        private ActiveTemplate _activeTemplate;
        /// <summary>
        /// Stays empty when no delegation row is active, so AddDelegation then receives an empty
        /// path.
        /// </summary>
        private string _path="";

        public ActiveTemplates_AddDelegationAction()
        {
            _delegationLink = GetActiveDelegationLink();
            if (_delegationLink != null)
            {
                _path = _delegationLink.ContainerPath;
            }
            _activeTemplate = GetSelectedActiveTemplate();
        }

        public override void Execute()
        {
            BeginCursor();

            if (_activeTemplate == null)
            {
                MessageBox.Show("Please select an Active Template", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                EndCursor();
                return;
            }
            // The second argument joins the name and unique ID with a pipe: a template named
            // Helpdesk with ID 42 gives Helpdesk|42.
            _activeTemplate.AddDelegation(_path, _activeTemplate.Name + "|" + _activeTemplate.UniqueID, AALicensing.Ous);
            // The wait cursor is begun before the template check, so the early return ends it
            // first.
            new ActiveTemplates_LoadDelegationLinksAction().Execute();

            EndCursor();

        }
    }
}
