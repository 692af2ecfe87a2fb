/*
 * Fills the RSoP tab from a saved query item. The path editors get display text and path Tags, and
 * group loads run for whichever paths are set. The what-if checkboxes and move-target text are
 * copied over, and the site combo's enabled state follows its checkbox. Previous results and both
 * option checkboxes are reset.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class Rsop_RefreshTabAction : RsopAction
	{
		private CWRSoP.CWRSoPQueryItem _rsopQueryItem;

		public Rsop_RefreshTabAction(CWRSoP.CWRSoPQueryItem rsopQueryItem)
		{
			_rsopQueryItem = rsopQueryItem;
		}

		public override void Execute()
		{
			_rsopPathsControl.ultraTextEditorComputerPath.Text = _rsopQueryItem.m_sMachineDisplay;
			_rsopPathsControl.ultraTextEditorUserPath.Text = _rsopQueryItem.m_sUserDisplay;
			// The Tags must be set before the group loads, because those actions read the path
			// from these Tags in their constructors.
			_rsopPathsControl.ultraTextEditorComputerPath.Tag = _rsopQueryItem.m_sMachinePath;
			_rsopPathsControl.ultraTextEditorUserPath.Tag = _rsopQueryItem.m_sUserPath;
			// A group load runs only when the Tag is neither empty nor null, so a query without a
			// user leaves the user side untouched.
			if ((string) _rsopPathsControl.ultraTextEditorUserPath.Tag != "" && _rsopPathsControl.ultraTextEditorUserPath.Tag != null)
			{
				new Rsop_LoadUserSecurityGroupsAction().Execute();
			}
			if ((string) _rsopPathsControl.ultraTextEditorComputerPath.Tag != "" && _rsopPathsControl.ultraTextEditorComputerPath.Tag != null)
			{
				new Rsop_LoadComputerSecurityGroupsAction().Execute();
			}
			_rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToOu.Checked = _rsopQueryItem.m_bMachineOUCheck;
			_rsopWhatIfScenariosControl.ultraCheckEditorUserMovesToOu.Checked = _rsopQueryItem.m_bUserOUCheck;
			_rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToSite.Checked = _rsopQueryItem.m_bSiteCheck;

			_rsopWhatIfScenariosControl.ultraTextEditorComputerMoveToOU.Text = _rsopQueryItem.m_sMachineOU;
			_rsopWhatIfScenariosControl.ultraTextEditorUserMoveToOU.Text = _rsopQueryItem.m_sUserOU;
			_rsopWhatIfScenariosControl.ultraComboEditorComputerMoveToSite.Text = _rsopQueryItem.m_sSite;
			bool enableSitesCombo = _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToSite.Checked;
			_rsopWhatIfScenariosControl.ultraComboEditorComputerMoveToSite.Enabled = enableSitesCombo;
			_rsopCalculationControl.Clear();
			_rsopOptionsControl.checkBoxShowRsopDeltas.Checked = false;
			_rsopOptionsControl.checkBoxUseOfflineGpoRepository.Checked = false;
		}
	}
}
