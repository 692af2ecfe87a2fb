/*
 * Shows the settings report for a GPO resolved at construction from the active row of the RSoP
 * grid or the links grid.
 */
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Group_Policy.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainer_ReportGPOSettingsAction : GpoByContainerAction
    {
        #region Constructors and Destructor

        public GpoByContainer_ReportGPOSettingsAction(bool rsopFlag)
        {
            // Determine whether it is the Link tab or the RSOP tab. 
            if (rsopFlag)
            {
                // Resolving here fixes the GPO for the action's lifetime; with no active row the
                // field stays null and Execute returns without a report.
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

            gpo.ShowGPOReport(); 
        }

        #endregion
    }
}
