/*
 * Shows offline GPO repository entries in a grid, with a toolbar and a right-click menu for acting
 * on them. Almost every command is passed to its own action object through that object's Execute
 * method. The constructor registers the control with the framework singleton and applies the
 * shared toolbar setup. When the control loads, it resets the report selector and sets the toolbar
 * state. Each change to the grid selection or the report selector runs the toolbar configuration
 * action again. Tool clicks are routed by tool key, and "Run Report" is routed a second time by
 * the selector's displayed text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.Controls;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class GpoOfflineRepositoryControl : UserControl
    {
        /// <summary>
        /// Singleton taken once in the constructor; when it is null, registration, shared toolbar
        /// setup and the grid image list are all skipped.
        /// </summary>
        private FrameworkManager _frameworkManager;
        public GridSorter _gridSorted;

        public GpoOfflineRepositoryControl()
        {
            InitializeComponent();
            // Created after InitializeComponent, because the grid it wraps must already exist.
            _gridSorted = new GridSorter(ultraGridRepositoryItems);
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("GPO_REPOSITORY", this);
                _frameworkManager.InitializeToolbar(this.ultraToolbarsManager1);
                ultraGridRepositoryItems.ImageList = _frameworkManager.ImageList;
            }
        }
        /// <summary>
        /// Empties the data source and then refreshes the grid, so the display shows the empty
        /// source at once.
        /// </summary>
        public void Clear()
        {
            ultraDataSourceRepositoryItems.Rows.Clear();
            ultraGridRepositoryItems.Refresh();
        }
        
        private void GpoOfflineRepositoryControl_Load(object sender, EventArgs e)
        {
            // Does nothing at design time, so neither the selector reset nor any action runs
            // inside the designer.
            if (_frameworkManager.IsDesignMode()) return;

            // The selector goes back to its first entry before the toolbar state is configured.
            ShowSelectReport();
            new GpoRepository_ConfigureToolbarAction().Execute();
        }

        private void ultraGridRepositoryItems_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGridRepositoryItems.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag, Infragistics.Win.UltraWinGrid.HeaderClickAction.OrderBy);
        }

        private void ultraGridRepositoryItems_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            new GpoRepository_ConfigureToolbarAction().Execute();
        }

        private void ultraGridRepositoryItems_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes the grid and the mouse arguments to an action that handles activation on a
            // right-click.
            new RightClick_AutoActivateAction(sender, e).Execute();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Toolbar buttons and popup menu items with the same key end up in the same case. A
            // key that matches no case, such as "Report Selector", is ignored.
            switch (e.Tool.Key)
            {
                case "Refresh": 
                    new GpoRepository_RefreshTabAction().Execute();
                    break;
                case "Publish": 
                    new GpoRepository_PublishAction().Execute();
                    break;
                case "Add": 
                    new GpoRepository_AddAction().Execute();
                    break;
                case "Remove": 
                    new GpoRepository_RemoveAction().Execute();
                    break;
                case "Edit": 
                    new GpoRepository_EditAction().Execute();
                    break;
                // Unlike the popup menu's report items, this button goes through RunReport, which
                // checks the selector first.
                case "Run Report": 
                    RunReport();
                    break;
                case "Checkin": 
                    new GpoRepository_CheckinAction().Execute();
                    break;
                case "Checkout": 
                    new GpoRepository_CheckoutAction().Execute();
                    break;
                case "Undo Checkout": 
                    new GpoRepository_UndoCheckoutAction().Execute();
                    break;
                case "ReportOfflineGPOSettings": 
                    new GpoRepository_ReportOfflineGPOSettingsAction().Execute();
                    break;
                case "ReportCompareOfflineGPOtoLiveGPO": 
                    new GpoRepository_ReportCompareToLiveGPOAction().Execute();
                    break;
            }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            // Changes to any tool other than the report selector are ignored.
            if (e.Tool.Key == "Report Selector")
            {
                new GpoRepository_ConfigureToolbarAction().Execute();
            }
        }

        private void RunReport()
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cbSelector;
            cbSelector = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)
                ultraToolbarsManager1.Tools["Report Selector"];

            // Compares against the value list's display texts. Picking "Offline GPO Settings" runs
            // the same action as the popup key "ReportOfflineGPOSettings". Text that matches none
            // of the cases does nothing.
            switch (cbSelector.Text)
            {
                case "Offline GPO Settings":
                    new GpoRepository_ReportOfflineGPOSettingsAction().Execute();
                    break;
                case "Compare Offline GPO to Live GPO":
                    new GpoRepository_ReportCompareToLiveGPOAction().Execute();
                    break;
                case "<Select Report>":
                    MessageBox.Show("Please select a report to run", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        private void ShowSelectReport()
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cbSelector;
            cbSelector = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)
                ultraToolbarsManager1.Tools["Report Selector"];

            // Index 0 is the "<Select Report>" item in the selector's value list.
            cbSelector.SelectedIndex = 0;
        }
    }
}
