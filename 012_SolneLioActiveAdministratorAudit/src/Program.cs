/*
 * Runs one saved audit report, chosen by the numeric ID in the first command-line argument, and
 * delivers it as its schedule says. Main looks the ID up in AuditingManager's report list,
 * retrieves the report's filter components, runs an AlertLogReport, and then hands the rendered
 * document to DeliverSharePathReport once per share path and to DeliverEmailReport once for all
 * addresses. Every outcome and every caught exception is reported only through WriteToEventLog,
 * under an event source that Main registers before doing anything else. Delivery failures are
 * caught and logged inside each delivery method, so one failed target does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    class Program
    {
        /// <summary>
        /// Event source name that Main registers if it is missing; WriteToEventLog writes under it.
        /// </summary>
        private static string eventLogSource = "SolneLio AA Auditing";
        private static string eventLogName = "Application";
        /// <summary>
        /// Gives day, short month name, four-digit year and 12-hour time with AM/PM. The time uses
        /// a dot rather than a colon because this stamp goes into file names through Path.Combine.
        /// </summary>
        private static string dateTimeFormatString = "dd-MMM-yyyy hh.mm tt";

        static void Main(string[] args)
        {
            // The source is registered first, so that every later WriteToEventLog call, including
            // the one for missing arguments, has a source to write under.
            if (!EventLog.SourceExists(eventLogSource))
            {
                EventLog.CreateEventSource(eventLogSource, eventLogName);
            }
            // With no arguments, the usage message goes to both the console and the event log, and
            // no report is run.
            if (args.Length < 1)
            {
                string errMsg = string.Format(UI.Properties.Resources.NotEnoughParameters, Process.GetCurrentProcess().ProcessName);
                Console.WriteLine(errMsg);
                WriteToEventLog(errMsg, EventLogEntryType.Error);
                return;
            }
            try
            {
                // A non-numeric argument makes Convert.ToInt32 throw; the outer catch logs its
                // message.
                int reportIdToRun = Convert.ToInt32(args[0]);
                // Only the first report whose ID matches is processed, because each path through
                // the match returns.
                foreach (Report report in AuditingManager.Instance.Reports)
                {
                    if (report.ID == reportIdToRun)
                    {
                        AaReport aaReport = report as AaReport;
                        foreach (FilterComponent filterComp in aaReport.FilterComponents)
                        {
                            // Every filter component is retrieved before the AlertLogReport is
                            // built and run from this report.
                            filterComp.Retrieve();
                        }
                        AlertLogReport alertLog = new AlertLogReport(aaReport, true);
                        // The report runs before the schedule is checked. A report without a
                        // schedule is still run, then logged as an error and not delivered.
                        alertLog.Run();
                        if (aaReport.Schedule == null)
                        {
                            WriteToEventLog(string.Format(UI.Properties.Resources.ScheduledReportHasNoSchedule, reportIdToRun, DateTime.Now.ToString(dateTimeFormatString)), EventLogEntryType.Error);
                            return;
                        }
                        // The same timestamped name is used for the share files, the emailed temp
                        // file and the log messages, so two runs in different minutes give
                        // different file names.
                        string fullReportName = aaReport.Name + " (" + DateTime.Now.ToString(dateTimeFormatString) + ")";
                        // With DontSendIfNoResults set, a run with ResultCount 0 logs NoResults
                        // and delivers nothing. With the flag clear, a zero-result report is still
                        // delivered.
                        if (aaReport.Schedule.DontSendIfNoResults && alertLog.ResultCount == 0)
                        {
                            WriteToEventLog(string.Format(UI.Properties.Resources.NoResults, fullReportName), EventLogEntryType.Information);
                            return;
                        }

                        // Each share path gets its own export; a failure on one path is logged
                        // inside DeliverSharePathReport and the loop goes on.
                        foreach (string sharePath in aaReport.Schedule.SharePaths)
                        {
                            DeliverSharePathReport(alertLog.Document, sharePath, aaReport.Schedule.SharePathReportFormat, fullReportName);
                        }
                        DeliverEmailReport(aaReport.Schedule.EmailAddresses, alertLog.Document, aaReport.Schedule.EmailReportFormat, aaReport, fullReportName);
                        // Success is logged even if some share or email deliveries failed, because
                        // those methods catch and log their own errors.
                        WriteToEventLog(string.Format(UI.Properties.Resources.ReportSuccess, fullReportName), EventLogEntryType.Information);
                        return;
                    }
                }
                // Reached only when no report's ID matched the argument.
                WriteToEventLog(string.Format(UI.Properties.Resources.ReportNotFound, args[0]), EventLogEntryType.Error);
            }
            catch (Exception ex)
            {
                WriteToEventLog(ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Writes the document into sharePath as reportName plus an extension chosen by format:
        /// .html, .pdf, .rtf, .tiff, .txt or .xls.
        /// </summary>
        public static void DeliverSharePathReport(DataDynamics.ActiveReports.Document.Document document, string sharePath, ReportFormatType reportFormatType, string reportName)
        {
            try
            {
                switch (reportFormatType)
                {
                    case ReportFormatType.Html:
                        DataDynamics.ActiveReports.Export.Html.HtmlExport htmlExport = new DataDynamics.ActiveReports.Export.Html.HtmlExport();
                        htmlExport.Export(document, Path.Combine(sharePath, reportName + ".html"));
                        break;
                    case ReportFormatType.Pdf:
                        DataDynamics.ActiveReports.Export.Pdf.PdfExport pdfExport = new DataDynamics.ActiveReports.Export.Pdf.PdfExport();
                        pdfExport.Export(document, Path.Combine(sharePath, reportName + ".pdf"));
                        break;
                    case ReportFormatType.Rtf:
                        DataDynamics.ActiveReports.Export.Rtf.RtfExport rtfExport = new DataDynamics.ActiveReports.Export.Rtf.RtfExport();
                        rtfExport.Export(document, Path.Combine(sharePath, reportName + ".rtf"));
                        break;
                    case ReportFormatType.Tiff:
                        DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
                        tiffExport.Export(document, Path.Combine(sharePath, reportName + ".tiff"));
                        break;
                    case ReportFormatType.Text:
                        DataDynamics.ActiveReports.Export.Text.TextExport textExport = new DataDynamics.ActiveReports.Export.Text.TextExport();
                        textExport.Export(document, Path.Combine(sharePath, reportName + ".txt"));
                        break;
                    case ReportFormatType.Excel:
                        DataDynamics.ActiveReports.Export.Xls.XlsExport xlsExport = new DataDynamics.ActiveReports.Export.Xls.XlsExport();
                        xlsExport.Export(document, Path.Combine(sharePath, reportName + ".xls"));
                        break;
                    // An unrecognised format writes no file; it only logs the format name.
                    default:
                        WriteToEventLog(string.Format(UI.Properties.Resources.UnknownReportFormatType, reportFormatType.ToString()), EventLogEntryType.Error);
                        break;
                }
            }
            catch (Exception ex)
            {
                WriteToEventLog(string.Format(UI.Properties.Resources.ReportSharePathError, reportName, ex.Message), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Exports the document once to the system temp folder and sends that one file to every
        /// usable address. The subject comes from the report's schedule and the body from
        /// resources.
        /// </summary>
        public static void DeliverEmailReport(IEnumerable<string> emailAddresses, DataDynamics.ActiveReports.Document.Document document, ReportFormatType reportFormatType, AaReport report, string fullReportName)
        {
            try
            {
                string tempFolderPath = Path.GetTempPath();
                // Each known format assigns this before use, and the default case returns. So no
                // email is ever sent with the empty initial value.
                string tempFilePath = string.Empty;

                string subject = report.Schedule.Subject;
                string body = UI.Properties.Resources.EmailBody;
                switch (reportFormatType)
                {
                    case ReportFormatType.Html:
                        tempFilePath = Path.Combine(tempFolderPath, fullReportName + ".html");
                        DataDynamics.ActiveReports.Export.Html.HtmlExport htmlExport = new DataDynamics.ActiveReports.Export.Html.HtmlExport();
                        htmlExport.Export(document, tempFilePath);
                        break;
                    case ReportFormatType.Pdf:
                        tempFilePath = Path.Combine(tempFolderPath, fullReportName + ".pdf");
                        DataDynamics.ActiveReports.Export.Pdf.PdfExport pdfExport = new DataDynamics.ActiveReports.Export.Pdf.PdfExport();
                        pdfExport.Export(document, tempFilePath);
                        break;
                    case ReportFormatType.Rtf:
                        tempFilePath = Path.Combine(tempFolderPath, fullReportName + ".rtf");
                        DataDynamics.ActiveReports.Export.Rtf.RtfExport rtfExport = new DataDynamics.ActiveReports.Export.Rtf.RtfExport();
                        rtfExport.Export(document, tempFilePath);
                        break;
                    case ReportFormatType.Tiff:
                        tempFilePath = Path.Combine(tempFolderPath, fullReportName + ".tiff");
                        DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
                        tiffExport.Export(document, tempFilePath);
                        break;
                    case ReportFormatType.Text:
                        tempFilePath = Path.Combine(tempFolderPath, fullReportName + ".txt");
                        DataDynamics.ActiveReports.Export.Text.TextExport textExport = new DataDynamics.ActiveReports.Export.Text.TextExport();
                        textExport.Export(document, tempFilePath);
                        break;
                    case ReportFormatType.Excel:
                        tempFilePath = Path.Combine(tempFolderPath, fullReportName + ".xls");
                        DataDynamics.ActiveReports.Export.Xls.XlsExport xlsExport = new DataDynamics.ActiveReports.Export.Xls.XlsExport();
                        xlsExport.Export(document, tempFilePath);
                        break;
                    // An unknown format returns before the address loop, so no email goes out.
                    default:
                        WriteToEventLog(string.Format(UI.Properties.Resources.UnknownReportFormatType, reportFormatType.ToString()), EventLogEntryType.Error);
                        return;
                }

                foreach (string recipientEmailAddress in emailAddresses)
                {
                    try
                    {
                        // Null, empty or whitespace-only addresses are skipped without logging.
                        if (recipientEmailAddress != null && recipientEmailAddress.Trim().Length > 0)
                        {
                            AuditingManager.Instance.SendEmail(recipientEmailAddress, tempFilePath, subject, body);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteToEventLog(string.Format(UI.Properties.Resources.ReportEmailError, fullReportName, ex.Message), EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteToEventLog(string.Format(UI.Properties.Resources.ReportEmailError, fullReportName, ex.Message), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Every log write in this program goes through here. Because failures are swallowed, a
        /// logging error inside a catch block never escapes from Main or from the delivery methods.
        /// </summary>
        public static void WriteToEventLog(string msg, EventLogEntryType entryType)
        {
            try
            {
                EventLog.WriteEntry(eventLogSource, msg, entryType);
            }
            catch (Exception)
            {
                //Do not write to event log.  It is probably being caused by insufficient rights to the log.
            }
        }
    }
}
