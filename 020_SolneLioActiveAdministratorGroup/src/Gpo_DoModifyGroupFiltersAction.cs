/*
 * Opens the active GPO's property sheet against the caller's window handle, with the second
 * argument set to true; Gpo_DoPropertySheetAction makes the same call with false.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using System.DirectoryServices.ActiveDirectory;
using SolneLio.Active_Administrator.Common.UI;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_DoModifyGroupFiltersAction : GpoAction
    {
        private int _handle;
        private CWGroupPolicyObject _gpo;

        public Gpo_DoModifyGroupFiltersAction(int handle)
            : base()
        {
            _handle = handle;
            _gpo = GetActiveGpo();
        }

        /// <summary>
        /// This constructor only calls TestHarnessUsesDomainInputParam and never sets _gpo, so
        /// Execute does nothing on an instance built this way.
        /// </summary>
        public Gpo_DoModifyGroupFiltersAction(TestHarnessEnums testHarnessEnum)
        {
            TestHarnessUsesDomainInputParam();
        }

        public override void Execute()
        {
            if (_gpo != null)
            {
                _gpo.ShowPropertySheet(_handle, true);
            }
        }
    }
}
