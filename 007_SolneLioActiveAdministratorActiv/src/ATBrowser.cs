/*
 * A toolbar-and-list user control for active templates. Each toolbar or context-menu click builds
 * a fresh action object and calls Execute. Selecting list items turns the Modify and Delete tools
 * on or off. The "Report Selector" combo decides which report action "Run Report" starts.
 * Construction first builds the designer controls, then registers with the FrameworkManager
 * singleton when it exists, and finally resets the selector to its first entry.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using SolneLio.Active_Administrator.Active_Templates.UI.Properties;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public partial class ATBrowser : UserControl
    {
        public ATBrowser()
        {
            // Must run first, because the list view and every tool key used below are created
            // here.
            InitializeComponent();

            FrameworkManager syncFramework = FrameworkManager.Instance;
            // With no framework instance, the list view is neither registered nor set up, but the
            // report selector is still reset.
            if (syncFramework != null)
            {
                syncFramework.RegisterControl("ACTIVE_TEMPLATES_BROWSER", this);
                syncFramework.InitializeListView(this.ultraListViewATBrowser, FrameworkManager.Instance.ImageList, Infragistics.Win.UltraWinListView.SelectionType.Extended, Infragistics.Win.UltraWinListView.Sorting.Ascending);
            }
            // Index 0 is the "<Select Report>" placeholder in the designer's value list, so Run
            // Report does nothing useful until the user picks a real report.
            ShowSelectReport();
        }

        #region "Event handlers"

        private void ultraListViewATBrowser_ItemActivated(object sender, ItemActivatedEventArgs e)
        {
            new ActiveTemplates_RefreshTabAction().Execute();
        }

        private void ultraListViewATBrowser_MouseDown(object sender, MouseEventArgs e)
        {
            this.ultraListViewATBrowser.AdjustSelection(e);
        }

        private void ultraListViewATBrowser_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            // Modify and Delete start disabled in the designer and become usable only while the
            // selection yields a non-null ActiveTemplate tag. Any other selection, including an
            // empty one, disables both again.
            if (this.ultraListViewATBrowser.GetSelectedTag<WActiveTemplates.ActiveTemplate>() != null)
            {
                this.ultraToolbarsManager.Tools["ModifyTemplate"].SharedProps.Enabled = true;
                this.ultraToolbarsManager.Tools["DeleteTemplates"].SharedProps.Enabled = true;
            }
            else
            {
                this.ultraToolbarsManager.Tools["ModifyTemplate"].SharedProps.Enabled = false;
                this.ultraToolbarsManager.Tools["DeleteTemplates"].SharedProps.Enabled = false;
            }
        }

        #endregion

        #region "Tool Clicks"

        private void ultraToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The toolbar copy and the menu copy of a button share one key, such as "NewTemplate",
            // so a single case serves both. A key with no matching case is ignored.
            switch (e.Tool.Key)
            {
                case "ChangeActiveTemplatesLocation":
                    new ActiveTemplates_ChangeLocationAction().Execute();
                    break;

                case "NewTemplate":
                    new ActiveTemplates_NewAction().Execute();
                    break;

                case "ModifyTemplate":
                    new ActiveTemplates_ModifyAction().Execute();
                    break;

                case "DeleteTemplates":
                    new ActiveTemplates_DeleteAction().Execute();
                    break;

                case "Add Delegation":
                    new ActiveTemplates_AddDelegationAction().Execute();
                    break;

                case "RefreshList":
                    new ActiveTemplates_RefreshBrowserAction().Execute();
                    break;

                case "Run Report":  //UI Report Button
                    DoRunReport();
                    break;

                case "ReportSummary":
                    new ActiveTemplates_ReportActiveTemplateSummaryAction().Execute();
                    break;

                case "ReportDelegations":
                    new ActiveTemplates_ReportActiveTemplateDelegationsAction().Execute();
                    break;

                case "ExportTemplateList":
                    new ActiveTemplates_ExportToFileAction().Execute();
                    break;

                case "ImportTemplateList":
                    new ActiveTemplates_ImportFromFileAction().Execute();
                    break;
            }
        }

        #endregion

        private void ultraToolbarsManager_ToolValueChanged(object sender, ToolEventArgs e)
        {
            // Only a change to the report selector refreshes the Run Report tool's state; every
            // other tool's value change is ignored.
            if (e.Tool.Key == "Report Selector")
            {
                ultraToolbarsManager.UpdateRunReportToolState();
            }
        }

        private void DoRunReport()
        {
            ComboBoxTool Tool = (ComboBoxTool)this.ultraToolbarsManager.Tools["Report Selector"];
            // Matches on the shown display text, not the DataValue ("ValueListItem1" and so on).
            // Renaming an item in the designer without changing these cases would make Run Report
            // silently do nothing.
            switch (Tool.Text)
            {
                case "Active Template Summary":
                    new ActiveTemplates_ReportActiveTemplateSummaryAction().Execute();
                    break;

                case "Active Template Delegations":
                    new ActiveTemplates_ReportActiveTemplateDelegationsAction().Execute();
                    break;

                case "<Select Report>":
                    MessageBox.Show("Please select a report to run", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }

        private void ShowSelectReport()
        {
            // The cast assumes the "Report Selector" key is a ComboBoxTool, which the designer
            // guarantees.
            ComboBoxTool Tool = (ComboBoxTool)this.ultraToolbarsManager.Tools["Report Selector"];
            Tool.SelectedIndex = 0;
        }
    }
}
