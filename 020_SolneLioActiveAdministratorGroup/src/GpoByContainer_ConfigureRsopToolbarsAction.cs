/*
 * Sets which RSoP toolbar tools are usable, depending on whether an RSoP row is active in the
 * by-container RSoP grid.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
using SolneLio.Active_Administrator.Group_Policy.UI;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    internal class GpoByContainer_ConfigureRsopToolbarsAction : GpoByContainerAction
    {
        UltraToolbarsManager _toolbarsManager; 

        #region Constructors

        public GpoByContainer_ConfigureRsopToolbarsAction()
		{
            // The base constructor runs first and has already fetched the RSoP control, so its
            // toolbar manager is available here.
            _toolbarsManager = _gpoGPORsop.ultraToolbarsManager1;
		}

		#endregion

        #region Public Methods

        public override void Execute()
        {
            CWGPOContainer.CWGPOContainerRSoP selectedRSoP = GetSelectedRSOP(); 
            if (selectedRSoP == null)
            {
                // With no RSoP row, every tool is disabled and only the report selector, report
                // popup and modeling settings are re-enabled; Run Report comes back only when the
                // selector is at index 3.
                _toolbarsManager.Disable().Enable("Report Selector").Enable("PopupReports").Enable("GPOModelingSettings"); 
                ComboBoxTool comboReports = (ComboBoxTool)_toolbarsManager.Tools["Report Selector"];
                if (comboReports.SelectedIndex.Equals(3))
                {
                    _toolbarsManager.Enable("Run Report");
                }
                return;
            }

            // With a row active, every tool is enabled before the Run Report state is adjusted.
            _toolbarsManager.Enable().UpdateRunReportToolState(); 
        }

        #endregion
    }
}
