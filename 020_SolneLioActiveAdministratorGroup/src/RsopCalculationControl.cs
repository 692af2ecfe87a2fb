/*
 * Hosts a grid of RSoP calculation results with a toolbar and a context menu, and turns each
 * toolbar click, menu pick, grid selection change and load into a freshly created Rsop action
 * object that is run with Execute. The constructor registers the control with the shared
 * FrameworkManager under a string key. Toolbar state is rebuilt by Rsop_ConfigureToolbarAction
 * after rows are cleared, the grid selection changes, the report choice changes or the control
 * loads. The context menu is reconfigured by Rsop_ConfigureMenuItemsAction just before it opens.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.Controls;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class RsopCalculationControl : UserControl
    {
        /// <summary>
        /// Read once from FrameworkManager.Instance; when it is null, the constructor skips
        /// registration and toolbar setup.
        /// </summary>
        private FrameworkManager _frameworkManager;

        public RsopCalculationControl()
        {
            // Must run first so that ultraToolbarsManager1 exists before it is handed to
            // InitializeToolbar.
            InitializeComponent();

            _frameworkManager = FrameworkManager.Instance;

            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("RSOP_CALCULATION", this);
                _frameworkManager.InitializeToolbar(ultraToolbarsManager1);
            }
        }

        /// <summary>
        /// Empties the data source, repaints the grid, then rebuilds the toolbar state now that no
        /// rows remain.
        /// </summary>
        public void Clear()
        {
            ultraDataSourceRsopCalculation.Rows.Clear();
            ultraGridRsopResults.Refresh();
            new Rsop_ConfigureToolbarAction().Execute();
        }

        /// <summary>
        /// Dispatches on the tool Key, not its caption; a key with no case here, such as "Run
        /// Reports", has no effect.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Edit":
                    new Rsop_EditAction().Execute();
                    break;
                case "Explore":
                    new Rsop_ExploreAction().Execute();
                    break;
                case "Properties":
                    new Rsop_PropertiesAction().Execute();
                    break;
                case "Container Properties":
                    new Rsop_ContainerPropertiesAction().Execute();
                    break;
                case "Run Report":
                    RunReport();
                    break;
                // A click on the combo itself only refreshes toolbar state; choosing a new entry
                // is handled in ToolValueChanged.
                case "Report Selector":
                    new Rsop_ConfigureToolbarAction().Execute();
                    break;             
            }
        }

        /// <summary>
        /// Matches the selector's Text against the DisplayText values of its value list, so the
        /// strings here must match the captions set in the designer. For example, "GPO Modeling
        /// Results - All Settings" runs Rsop_ReportRSoPSettingsAction. Text matching no case does
        /// nothing.
        /// </summary>
        private void RunReport()
        {
            var reportSelector = (ComboBoxTool)ultraToolbarsManager1.Tools["Report Selector"];

            switch (reportSelector.Text)
            {
                case "Selected GPO Settings":
                    new Rsop_ReportGPOSettingsAction().Execute();
                    break;
                case "Selected GPO Affected Registry Keys":
                    new Rsop_ReportGPOAffectedRegistryKeysAction().Execute();
                    break;
                case "GPO Modeling Results - All Settings":
                    new Rsop_ReportRSoPSettingsAction().Execute();
                    break;
                case "GPO Modeling Results - GPOs Which Apply":
                    new Rsop_ReportRSoPListAction().Execute();
                    break;
                case "<Select Report>":
                    MessageBox.Show("Please select a report to run", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        private void RsopCalculationControl_Load(object sender, EventArgs e)
        {
            // Keeps the selector setup and the toolbar action from running inside the forms
            // designer.
            if (!_frameworkManager.IsDesignMode())
            {
                InitializeReportSelector();
                new Rsop_ConfigureToolbarAction().Execute();
            }
        }

        private void InitializeReportSelector()
        {
            var reportSelector = (ComboBoxTool)ultraToolbarsManager1.Tools["Report Selector"];
            // Index 0 is the "<Select Report>" entry, so RunReport shows the selection error until
            // another report is chosen.
            reportSelector.SelectedIndex = 0;
        }

        private void ultraGridRsopResults_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            new Rsop_ConfigureToolbarAction().Execute();
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            if (e.Tool.Key == "Report Selector")
            {
                new Rsop_ConfigureToolbarAction().Execute();
            }
        }

        private void ultraGridRsopResults_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGridRsopResults.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.Single, Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti);
            // Bands[1] is the child band "Band 1" with its three columns; its headers are hidden
            // after the default layout is applied.
            ultraGridRsopResults.DisplayLayout.Bands[1].ColHeadersVisible = false;
        }

        private void reportRSoPSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_ReportRSoPSettingsAction().Execute();
        }

        private void reportRSoPListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_ReportRSoPListAction().Execute();
        }

        /// <summary>
        /// A click on the parent "GPO Reports" item runs the same settings report as its first
        /// sub-item.
        /// </summary>
        private void gPOReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_ReportGPOSettingsAction().Execute();
        }

        private void gPOSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_ReportGPOSettingsAction().Execute();
        }

        private void editGPOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_EditAction().Execute();
        }

        private void exploreGPOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_ExploreAction().Execute();
        }

        private void gPOPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_PropertiesAction().Execute();
        }

        private void linkedContainerPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_ContainerPropertiesAction().Execute();
        }

        private void ultraGridRsopResults_MouseDown(object sender, MouseEventArgs e)
        {
            // Runs on every mouse button press over the grid, passing the raw sender and event
            // arguments to the action.
            new RightClick_AutoActivateAction(sender, e).Execute();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sender is the opening ContextMenuStrip, handed over so the action can set the
            // state of its items.
            new Rsop_ConfigureMenuItemsAction(sender).Execute();
        }

        private void gPOAffectedRegistryKeysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Rsop_ReportGPOAffectedRegistryKeysAction().Execute();
        }
    }
}
