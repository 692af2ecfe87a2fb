using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace SolneLio.Active_Administrator.Auditing.UI.Tests
{
    /// <summary>
    /// The report list of the Auditing view. Its refresh probes the audit database named in HKLM
    /// (none is here), and keeps a Live View report only while the database is there.
    /// </summary>
    public class NavigationTests
    {
        private const string LiveView = "Live View";
        private static AuditingNavigationControl _navigation;

        /// <summary>
        /// One per run: the control registers its preference pages in the shared manager.
        /// </summary>
        internal static AuditingNavigationControl Navigation
        {
            get { return _navigation ?? (_navigation = new AuditingNavigationControl()); }
        }

        private static UltraTree Tree
        {
            get { return Navigation.Controls.OfType<UltraTree>().Single(); }
        }

        [Fact]
        public void Refresh_ListsTheReportsAndDropsTheLiveViewWithoutDatabase()
        {
            AaReport liveView = (AaReport)AuditingManager.Instance.CreateNewReport(LiveView, TestUi.RefusingSqlServer, "AuditDb");
            AaReport report = TestUi.NewReport("Navigation");
            try
            {
                Navigation.DoRefreshBrowser();

                Assert.False(AuditingManager.Instance.IsDbAvailable);
                Assert.False(AuditingManager.Instance.Reports.ContainsName(LiveView));
                string[] shown = Tree.Nodes.Cast<UltraTreeNode>().Select(n => n.Text).ToArray();
                Assert.Equal(AuditingManager.Instance.Reports.Select(r => r.Name).ToArray(), shown);
                Assert.Contains(report.Name, shown);
            }
            finally
            {
                AuditingManager.Instance.DeleteReport(report);
            }
        }

        /// <summary>
        /// New report: the report is named only once its database answers, so the dialog stays
        /// open while it cannot be reached.
        /// </summary>
        [Fact]
        public void NewReportDialog_StaysOpenWhileTheDatabaseCannotBeReached()
        {
            AaReport report = new AaReport();
            report.Timeout = 1;
            ReportInfoDialog dialog = new ReportInfoDialog(report, true);
            dialog.Show();
            dialog.Controls.Find("_TextBoxReportName", true)[0].Text = "New report";

            TestUi.AnswerMessageBox("OK");
            dialog.DialogResult = DialogResult.OK;
            dialog.Close();

            Assert.True(dialog.Visible);
            Assert.NotEqual("New report", report.Name);
            dialog.DialogResult = DialogResult.Cancel;
            dialog.Close();
        }
    }
}
