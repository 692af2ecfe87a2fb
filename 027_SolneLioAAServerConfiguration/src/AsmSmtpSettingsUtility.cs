/*
 * Checks SMTP settings by sending one fixed test message from fromAddress to toAddress and reports
 * the outcome as an AsmResults. Any exception, such as a malformed address or a refused
 * connection, is traced and returned as a failure carrying its message.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Mail;

namespace SolneLio.AA.Server.Configuration
{

    public static class AsmSmtpSettingsUtility
    {
        public static AsmResults TestSmtpSettings(string hostName, int port, string fromAddress, string toAddress, string userName, string password)
        {
            try
            {
                SmtpClient client = new SmtpClient(hostName, port);

                // Credentials are attached only when a user name is given; an empty user name
                // sends without them.
                if (!string.IsNullOrEmpty(userName))
                {
                    client.Credentials = new NetworkCredential(userName, password);
                }

                MailMessage message = new MailMessage(fromAddress, toAddress, "Active Administrator Notification Service:", "Active Administrator Notification Service SMTP Test Message.");

                client.Send(message);
                return new AsmResults(true);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                return new AsmResults(false, ex.Message);
            }

        }
    }
}
