using System;
using System.IO;
using System.Linq;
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
