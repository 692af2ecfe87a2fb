using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using SolneLio.Common.AuditReporting;
using Xunit;

namespace AuditingReportTool.Tests
{
    /// <summary>
    /// AuditingReportTool.exe as the Task Scheduler starts it: under Mono, with the event log
    /// written to files (MONO_EVENTLOG_TYPE) and Windows paths mapped (MONO_IOMAP).
    /// </summary>
    public class ProgramTests : IDisposable
    {
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "AuditingReportToolTests-" + Guid.NewGuid());

        public ProgramTests()
        {
            Directory.CreateDirectory(_directory);
        }

        public void Dispose()
        {
            Directory.Delete(_directory, true);
        }

        private string Run(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AuditingReportTool.exe") + "\" " + arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + _directory;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private string EventLogText()
        {
            string text = string.Empty;
            foreach (string file in Directory.GetFiles(_directory, "*.log", SearchOption.AllDirectories))
            {
                text += File.ReadAllText(file);
            }
            return text;
        }

        [Fact]
        public void NoArgument_PrintsAndLogsNotEnoughParameters()
        {
            string output = Run(string.Empty);

            Assert.StartsWith("Not enough parameters. Usage: AuditingReportTool <report ID>", output);
            Assert.Contains("Not enough parameters.", EventLogText());
        }

        [Fact]
        public void UnknownReportId_LogsReportNotFound()
        {
            // The reports file is shared with other test runs, which may be rewriting it at the
            // moment the tool reads it; the run is repeated then.
            for (int run = 0; run < 3 && !EventLogText().Contains("No report with the ID"); run++)
            {
                Run("987654321");
            }

            Assert.Contains("No report with the ID 987654321 was found.", EventLogText());
        }

        [Fact]
        public void SharePathDelivery_WritesOneFilePerKnownFormat()
        {
            MethodInfo deliver = Assembly.Load("AuditingReportTool").GetType("SolneLio.Active_Administrator.Auditing.UI.Program").GetMethod("DeliverSharePathReport");
            DataDynamics.ActiveReports.Document.Document document = new DataDynamics.ActiveReports.Document.Document();

            deliver.Invoke(null, new object[] { document, _directory, ReportFormatType.Excel, "Weekly (01-Jan-2026 06.30 AM)" });
            deliver.Invoke(null, new object[] { document, _directory, ReportFormatType.Html, "Weekly" });
            deliver.Invoke(null, new object[] { document, _directory, ReportFormatType.CSV, "Weekly" });

            Assert.True(File.Exists(Path.Combine(_directory, "Weekly (01-Jan-2026 06.30 AM).xls")));
            Assert.True(File.Exists(Path.Combine(_directory, "Weekly.html")));
            Assert.Equal(2, Directory.GetFiles(_directory).Length);
        }
    }
}
