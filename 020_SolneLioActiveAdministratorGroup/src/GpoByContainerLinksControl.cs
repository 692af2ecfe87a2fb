/*
 * Shows a container's Group Policy links in a grid with a toolbar and a right-click popup menu.
 * The constructor registers the control with the FrameworkManager singleton under
 * "GPO_BY_CONTAINER_LINKS" and passes it the toolbar manager. Toolbar and popup clicks are routed
 * by tool key to action objects, and every action is built fresh and run on each click. The
 * toolbar configuration action runs once at load and again on every grid selection change.
 */
using System;
using System.Windows.Forms;
using SolneLio.Common;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class GpoByContainerLinksControl : UserControl
    {
        private FrameworkManager _frameworkManager;

        public GpoByContainerLinksControl()
        {
            InitializeComponent();

            _frameworkManager = FrameworkManager.Instance;
            // Registration and toolbar setup are skipped when no framework instance exists.
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("GPO_BY_CONTAINER_LINKS", this);
                _frameworkManager.InitializeToolbar(ultraToolbarsManager1);
            }
        }

        /// <summary>
        /// Empties the data source that backs the grid, then repaints the grid so the removed rows
        /// disappear at once.
        /// </summary>
        public void Clear()
        {
            ultraDataSourceGPOLinks.Rows.Clear();
            ultraGridGPOLinks.Refresh();
        }

        private void GpoByContainerLinksControl_Load(object sender, EventArgs e)
        {
            // Outside design mode, the report selector starts on its placeholder and the toolbar
            // state matches the empty selection.
            if (!_frameworkManager.IsDesignMode())
            {
                InitializeReportSelector();
                new GpoByContainer_ConfigureGpoLinksToolbarsAction().Execute();
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Toolbar buttons and popup items share keys, so this one switch serves both, and any
            // key not listed here does nothing.
            switch (e.Tool.Key)
            {
                case "Edit":
                    new GpoByContainer_EditGpoAction(false).Execute();
                    break;
                case "Explore":
                    new GpoByContainer_ExploreAction(false).Execute();
                    break;
                case "Properties":
                    new GpoByContainer_GpoPropertiesAction(false).Execute();
                    break;
                case "Container Properties":
                    new GpoByContainer_ContainerPropertiesAction(TabsEnum.LinkProperties).Execute();
                    break;
                case "Run Report":
                    DoRunReport();
                    break;
                case "GPOSettings":
                    new GpoByContainer_ReportGPOSettingsAction(false).Execute();
                    break;
                case "GPORegistryKeys":
                    new GpoByContainer_ReportGPOAffectedRegistryKeysAction(false).Execute();
                    break;
            }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            // Only a report selector change re-evaluates whether Run Report can be used.
            if (e.Tool.Key == "Report Selector")
            {
                ultraToolbarsManager1.UpdateRunReportToolState();
            }
        }

        private void ultraGridGPOLinks_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridGPOLinks.SetDefaultLayout(SelectType.Single, HeaderClickAction.ExternalSortSingle);
        }

        private void ultraGridGPOLinks_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            new GpoByContainer_ConfigureGpoLinksToolbarsAction().Execute();
        }

        private void ultraGridGPOLinks_MouseDown(object sender, MouseEventArgs e)
        {
            new RightClick_AutoActivateAction(sender, e).Execute();
        }

        private void DoRunReport()
        {
            // The cases must match the display texts set on the selector's value list in the
            // designer, so renaming an item there silently disables it here.
            switch (((ComboBoxTool)(ultraToolbarsManager1.Tools["Report Selector"])).Text)
            {
                case "Selected GPO Settings":
                    new GpoByContainer_ReportGPOSettingsAction(false).Execute();
                    break;
                case "Selected GPO Affected Registry Keys":
                    new GpoByContainer_ReportGPOAffectedRegistryKeysAction(false).Execute();
                    break;
                case "<Select Report>":
                    MessageBox.Show(
                        "Please select a report to run",
                        "Selection Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
            }
        }

        private void InitializeReportSelector()
        {
            var reports = (ComboBoxTool)(ultraToolbarsManager1.Tools["Report Selector"]);
            // Index 0 is the "<Select Report>" placeholder, so Run Report shows the selection
            // error until a real report is chosen.
            reports.SelectedIndex = 0;
        }
    }
}
