/*
 * Opens a container browser for the current domain, owned by the main window, and writes the
 * chosen OU into the user or computer move-to editor, with the display path as Text and the LDAP
 * path as Tag.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using SolneLio.Common.ADObjectPicker;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class Rsop_OuPickerAction : Rsop_PickerAction
	{
		public Rsop_OuPickerAction()
		{
		}

		public void Execute(bool userFlag)
		{
			CWBrowseForContainer cbc = new CWBrowseForContainer();
			CWBrowseForContainer.CWContainerOUStringPair cwRtn;

			// userFlag chooses both which browser opens and which move-to editor receives the
			// result.
			if (userFlag)
			{
                cwRtn = cbc.BrowseForUser(MainWindowHandle.ToInt32(), "", _navigationManager.CurrentDomain.Name);

				// A null return leaves the editor's Text and Tag as they were.
				if (cwRtn != null)
				{
					_rsopWhatIfScenariosControl.ultraTextEditorUserMoveToOU.Text = cwRtn.m_sDisplayPath;
					_rsopWhatIfScenariosControl.ultraTextEditorUserMoveToOU.Tag = cwRtn.m_sLDAPPath;
				}
			}
			else
			{
				cwRtn = cbc.BrowseForComputer(MainWindowHandle.ToInt32(), "", _navigationManager.CurrentDomain.Name);

				if (cwRtn != null)
				{
					_rsopWhatIfScenariosControl.ultraTextEditorComputerMoveToOU.Text = cwRtn.m_sDisplayPath;
					_rsopWhatIfScenariosControl.ultraTextEditorComputerMoveToOU.Tag = cwRtn.m_sLDAPPath;
				}
			}
		}
	}
}
