/*
 * Asks a Yes/No question and, on Yes, deletes each object in the list through a single CWSecurity
 * instance, checking each object's path against the OU licence.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
	public class Security_DeleteAction : SecurityAction
	{
		private ADObjectList _adObjectList;

		// constructors
		public Security_DeleteAction(UltraTreeNode parentNode, ADObjectList adObjectList)
		{
			_adObjectList = adObjectList;
		}

		public Security_DeleteAction(ADObjectList adObjectList)
		{
			_adObjectList = adObjectList;
		}

		public override void Execute()
		{
			// A null list ends the action before any prompt appears.
			if (_adObjectList == null)
			{
				return;
			}

			if (MessageBox.Show("Are you sure you want to delete the selected object(s)?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				CWSecurity cwSecurity = new CWSecurity();

                foreach (ADObject obj in _adObjectList)
                {
                    // An unlicensed path is skipped without a message, and the loop goes on to
                    // delete the remaining objects.
                    if (AALicensing.IsOuLicensed(obj.Path))
                    {
                        cwSecurity.ObjectDelete(obj.Path);
                    }
                }
			}
		}
	}
}
