/*
 * Shows the affected-registry report for a GPO chosen at construction from either the RSoP grid or
 * the links grid.
 */
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Group_Policy.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainer_ReportGPOAffectedRegistryKeysAction : GpoByContainerAction
    {
        #region Constructors and Destructor

        public GpoByContainer_ReportGPOAffectedRegistryKeysAction(bool rsopFlag)
        {
            // Determine whether it is the Link tab or the RSOP tab. 
            if (rsopFlag)
            {
                // The GPO is resolved when the action is built, so a selection change before
                // Execute is not seen; with no active row it stays null and Execute does nothing.
                gpo = GetGPOFromSelectedRSOP();
            }
            else
            {
                gpo = GetGPOFromSelectedLink();
            }
        }

        #endregion

        #region Fields

        CWGPOList.CWGroupPolicyObject gpo;

        #endregion

        #region Public Methods

        public override void Execute()
        {
            if (gpo == null)
            {
                return; 
            }

            gpo.ShowGPOAffectedRegistryReport();
        }

        #endregion
    }
}
