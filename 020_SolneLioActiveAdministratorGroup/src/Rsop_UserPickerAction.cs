/*
 * Lets the user pick an account from Active Directory and, if licensed, writes it to the user path
 * editor: Text is the leaf name with its display path in parentheses, and Tag is the raw path.
 * Returns true only when a path is stored.
 */
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using SolneLio.Common.ADObjectPicker;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class Rsop_UserPickerAction : Rsop_PickerAction
	{
		public Rsop_UserPickerAction()
		{
		}

		public bool Execute()
		{
			ADPicker ldapPick = new ADPicker();

			ldapPick.ScopeType = ADPickerScopeType.Accounts;

			ldapPick.ScopeFormat = ADPickerScopeFormat.Common;

			ldapPick.UplevelFilter = ADPickerUplevelFilter.SameForestAndTrustedForest;

			ldapPick.DownlevelFilter = ADPickerDownlevelFilter.OnlyTrustedDomains;

			// Only Cancel returns early; any other dialog result goes on to read the first
			// returned object.
			if (ldapPick.ShowDialog(Form.ActiveForm) == DialogResult.Cancel)
				return false;

			var adsPathName = new CWADsPathname(ldapPick.ReturnADObjects[0].Path, false);
			if (!AALicensing.IsOuLicensed(adsPathName.GetPath()))
				return false;
			_rsopPathsControl.ultraTextEditorUserPath.Text = adsPathName.GetLeafName() + " (" + adsPathName.GetSimpleDisplayPath() + ")";
			_rsopPathsControl.ultraTextEditorUserPath.Tag = ldapPick.ReturnADObjects[0].Path;

			return true;
		}
	}
}
