/*
 * Sets which toolbar tools are usable from the current row of the RSoP results grid. With no
 * active row, or with a parent row selected, the toolbar is disabled and the report tools are set
 * up as if no item were chosen. Otherwise the toolbar is enabled and the report tools are set up
 * with an item chosen.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	/// <summary>
    /// UI Action for toolbar configuration
    /// </summary>
	internal class Rsop_ConfigureToolbarAction : RsopAction
	{
		private UltraToolbarsManager _toolbarsManager;

        /// <summary>
        /// Default constructor
        /// </summary>
		public Rsop_ConfigureToolbarAction()
		{
            _toolbarsManager = _rsopCalculationControl.ultraToolbarsManager1;
		}

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
		public override void Execute()
		{
            if (_rsopCalculationControl.ultraGridRsopResults.ActiveRow == null)
            {
                DisableToolbar(_toolbarsManager);
                ConfigureReports(false);
                return;
            }

            if (IsParentRowSelected(_rsopCalculationControl.ultraGridRsopResults))
            {
                DisableToolbar(_toolbarsManager);
                ConfigureReports(false);
                return;
            }
            else
            {
                EnableToolbar(_toolbarsManager);
                ConfigureReports(true);
            }
		}

        /// <summary>
        /// Enable/disable tools based in the report selected
        /// </summary>
        protected void ConfigureReports(bool itemIsSelected)
        {
            // Report Selector is always enabled and Run Report is first disabled, so every early
            // return below leaves Run Report off.
            EnableTool(_toolbarsManager, "Report Selector");
            DisableTool(_toolbarsManager, "Run Report");
            ComboBoxTool combo = (ComboBoxTool)_toolbarsManager.Tools["Report Selector"];
            if (combo.SelectedItem == null)
            {
                return;
            }

            int i = combo.SelectedIndex;
            if (i == 0)
            {
                return;
            }

            // Indexes 1 and 2 enable Run Report whether or not an item is selected, while indexes
            // 3 and 4 need one. So index 3 with itemIsSelected false leaves Run Report disabled,
            // as do index 0 and any index above 4.
            if (i == 1 || i == 2)
            {
                EnableTool(_toolbarsManager, "Run Report");
                return;
            }

            if (itemIsSelected)
            {
                if (i == 3 || i == 4)
                {
                    EnableTool(_toolbarsManager, "Run Report");
                    return;
                }
            }
        }
	}
}
