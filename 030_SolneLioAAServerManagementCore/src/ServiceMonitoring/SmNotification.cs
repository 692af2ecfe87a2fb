/*
 * Sends one mail notification and contains any failure: errors are logged, traced and written as
 * an error to the Windows event log, and never rethrown, so callers continue even when delivery
 * fails.
 */
using System;
using SolneLio.AA.Mail;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using System.Diagnostics;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
	public static class SmNotification
	{
		/// <summary>
		/// Sends the specified notification.
		/// </summary>
		public static void Send(AsmMailMessage aaMailMessage)
		{
			try
			{
				MsInstrumentation.WriteLogEntry("Sending notification...");

				AsmMail mail = new AsmMail(aaMailMessage);
				mail.Send();
				MsInstrumentation.WriteLogEntry("Successfully sent notification...");
			}
			catch(Exception ex)
			{
                // The logged and event log message carries the exception text after a fixed
                // failure description.
                string message = string.Format("Failed to send email notification. {0}", ex.Message);
				MsInstrumentation.WriteLogEntry(message);
				MsInstrumentation.TraceException(ex);
				AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, EventLogEntryType.Error, SmConst.EVENT_ID_SEND_NOTIFICATION_ERROR);
			}
		}
	}
}
