/*
 * Shows the property sheet for a GPO supplied by the caller, against a window handle, and reports
 * the outcome.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_DoPropertySheetAction : GpoAction
    {
        private int _handle;
        private CWGroupPolicyObject _gpo;

        public Gpo_DoPropertySheetAction(int handle, CWGroupPolicyObject gpo)
            : base()
        {
            _handle = handle;
            _gpo = gpo;
        }

        /// <summary>
        /// Returns false for a null GPO and otherwise ShowPropertySheet's result; because it is not
        /// an override, it runs only when called through this type.
        /// </summary>
        public bool  Execute()
        {
            return _gpo != null && _gpo.ShowPropertySheet(_handle, false);
        }
    }
}
