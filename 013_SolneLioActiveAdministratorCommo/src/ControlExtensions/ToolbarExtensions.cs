/*
 * Enable or disable tools of a toolbars manager, either all at once or by key, and keep the Run
 * Report tool in step with the report selector. Each method checks the manager for null and then
 * returns it, so calls can be chained: manager.Disable().Enable("Run Report") leaves only Run
 * Report enabled.
 */
using System;
using Infragistics.Win.UltraWinToolbars;

namespace SolneLio.Active_Administrator.Common.UI.ControlExtensions
{
    public static class ToolbarExtensions
    {
        public static UltraToolbarsManager Disable(this UltraToolbarsManager toolbarsManager)
        {
            GuardOnToolbarArgument(toolbarsManager);

            // Changes SharedProps, so every instance of each tool is affected, not just one
            // toolbar's copy.
            foreach (var tool in toolbarsManager.Tools)
            {
                tool.SharedProps.Enabled = false;
            }

            return toolbarsManager;
        }

        public static UltraToolbarsManager Disable(this UltraToolbarsManager toolbarsManager, string key)
        {
            GuardOnToolbarArgument(toolbarsManager);

            toolbarsManager.Tools[key].SharedProps.Enabled = false;

            return toolbarsManager;
        }

        public static UltraToolbarsManager Enable(this UltraToolbarsManager toolbarsManager)
        {
            GuardOnToolbarArgument(toolbarsManager);

            foreach (var tool in toolbarsManager.Tools)
            {
                tool.SharedProps.Enabled = true;
            }

            return toolbarsManager;
        }

        public static UltraToolbarsManager Enable(this UltraToolbarsManager toolbarsManager, string key)
        {
            GuardOnToolbarArgument(toolbarsManager);

            toolbarsManager.Tools[key].SharedProps.Enabled = true;

            return toolbarsManager;
        }

        /// <summary>
        /// Sets a tool's state from a flag, so callers need not choose between Enable and Disable.
        /// </summary>
        public static UltraToolbarsManager Set(this UltraToolbarsManager toolbarsManager, string key, bool value)
        {
            GuardOnToolbarArgument(toolbarsManager);

            toolbarsManager.Tools[key].SharedProps.Enabled = value;

            return toolbarsManager;
        }

        public static UltraToolbarsManager UpdateRunReportToolState(this UltraToolbarsManager toolbarsManager)
        {
            GuardOnToolbarArgument(toolbarsManager);

            // The cast throws InvalidCastException if the "Report Selector" tool is not a combo
            // box tool.
            var reportSelectorTool = (ComboBoxTool) toolbarsManager.Tools["Report Selector"];

            // Index 0 disables Run Report; any other index, including -1 when nothing is selected,
            // enables it.
            if (reportSelectorTool.SelectedIndex == 0)
            {
                toolbarsManager.Disable("Run Report");
            }
            else
            {
                toolbarsManager.Enable("Run Report");
            }

            return toolbarsManager;
        }

        private static void GuardOnToolbarArgument(UltraToolbarsManager toolbarsManager)
        {
            if (toolbarsManager == null)
            {
                throw new ArgumentNullException("toolbarsManager", "ToolbarsManager argument can not be null");
            }
        }
    }
}
