/*
 * Shows the active GPO's name, dates, unique name, settings state, revisions and loopback mode in
 * the summary labels. The GPO is taken when the action is built. With no GPO the labels keep their
 * previous text, since only the clear-tab action calls the summary control's Clear.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPOList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_ShowSummaryAction : GpoAction
    {
        private readonly CWGroupPolicyObject _gpo;

        public Gpo_ShowSummaryAction()
        {
            _gpo = GetActiveGpo();
        }

        public override void Execute()
        {
            if( _gpo == null )
            {
                return;
            }

            _gpoSummaryControl.ultraLabelName.Text = _gpo.GetDisplayName();
            _gpoSummaryControl.ultraLabelCreated.Text = _gpo.GetCreatedDate();
            _gpoSummaryControl.ultraLabelModified.Text = _gpo.GetModifiedDate();
            _gpoSummaryControl.ultraLabelUniqueName.Text = _gpo.GetGUID();
            // Both settings flags are shown as their ToString text.
            _gpoSummaryControl.ultraLabelComputerSettings.Text = _gpo.IsComputerSettingsEnabled().ToString();
            _gpoSummaryControl.ultraLabelUserSettings.Text = _gpo.IsUserSettingsEnabled().ToString();
            _gpoSummaryControl.ultraLabelSysVolRevisions.Text = _gpo.GetRevisionString_SYSVOL();
            _gpoSummaryControl.ultraLabelDSRevsions.Text = _gpo.GetRevisionString_AD();
            _gpoSummaryControl.ultraLabelLoopbackMode.Text = _gpo.GetLoopbackModeString();
        }
    }
}
