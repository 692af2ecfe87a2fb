using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using SolneLio.Active_Administrator.Auditing.UI.Controls.Auditing;
using SolneLio.Common.Reporting.Export;
using Xunit;

namespace SolneLio.Active_Administrator.Auditing.UI.Tests
{
    public class ResultsAndExportTests
    {
        /// <summary>
        /// The results of the current report are read from its SQL Server (none is here); while
        /// the audit database is missing the grid says so instead of showing an error.
        /// </summary>
        [Fact]
        public void Results_WithoutDatabase_ShowTheNoDatabaseMessage()
        {
            AaReport report = TestUi.NewReport("Results");
            report.Timeout = 1;
            bool available = AuditingManager.Instance.IsDbAvailable;
            try
            {
                AuditingManager.Instance.IsDbAvailable = false;
                AuditingManager.Instance.CurrentReport = report;

                AuditingResultsControl results = new AuditingResultsControl();

                Assert.Contains(TestUi.FindAll<UltraLabel>(results), l => l.Text.StartsWith("You must select a database before generating reports."));
            }
            finally
            {
                AuditingManager.Instance.CurrentReport = null;
                AuditingManager.Instance.IsDbAvailable = available;
                AuditingManager.Instance.DeleteReport(report);
            }
        }

        /// <summary>
        /// The report's rows come from SQL Server (none here): its DataInitialize is replaced by one
        /// that hands it the rows of a DataTable; the rest of the run is the report's own.
        /// </summary>
        [Fact]
        public void ReportRun_ShowsTheGeneratedDateAndEventCountInItsExport()
        {
            DataTable rows = new DataTable();
            foreach (string column in new[] { "ComputerName", "AccountDisplayName", "ActionText", "Attr", "ChangeType", "ChangeValue", "AlertLogID" })
                rows.Columns.Add(column);
            rows.Columns.Add("TimeGenerated", typeof(DateTime));
            for (int i = 0; i < 3; i++)
                rows.Rows.Add("DC1", "admin", "User changed", DBNull.Value, DBNull.Value, DBNull.Value, i.ToString(), DateTime.UtcNow);

            AlertLogReport report = new AlertLogReport();
            EventHandler fromTable = delegate
            {
                foreach (string field in new[] { "TimeGenerated", "Server", "Account", "Details", "Attr", "ChangeType", "ChangeValue", "AlertLogID" })
                    report.Fields.Add(field);
                SetField(report, "_connection", new SqlConnection());
                SetField(report, "_dataReader", rows.CreateDataReader());
                SetField(report, "_totalEventCount", rows.Rows.Count);
            };
            typeof(DataDynamics.ActiveReports.ActiveReport).GetField("DataInitialize", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(report, fromTable);
            report.Run();

            string path = Path.GetTempFileName();
            new DataDynamics.ActiveReports.Export.Text.TextExport().Export(report.Document, path);
            string text = File.ReadAllText(path);
            File.Delete(path);
            Assert.Contains("Total events: 3.", text);
            Assert.Contains("Report generated on " + DateTime.Now.ToShortDateString(), text);
        }

        private static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>
        /// The report viewer's export: the wizard's format page picks the format and file, and the
        /// exporter it hands back writes the report's document there.
        /// </summary>
        [Fact]
        public void ExportWizard_ExportsToTheChosenFormatAndFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "aa-export-" + Guid.NewGuid() + ".xls");
            using (ExportWizard wizard = new AaReportExportWizard())
            {
                wizard.Show();
                ExportFormatWizardPage page = TestUi.Find<ExportFormatWizardPage>(wizard);
                ((ComboBox)page.Controls["exportFormat"]).SelectedValue = ReportExportFormat.Xls;
                page.Controls["exportFilename"].Text = path;

                Assert.Equal(ReportExportFormat.Xls, wizard.ReportExportFormat);
                DataDynamics.ActiveReports.Export.Xls.XlsExport exporter = (DataDynamics.ActiveReports.Export.Xls.XlsExport)wizard.ExportComponent;
                exporter.Export(new DataDynamics.ActiveReports.Document.Document(), wizard.ReportExportFilename);
            }
            Assert.True(File.Exists(path));
            File.Delete(path);
        }
    }
}
