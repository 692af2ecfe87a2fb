/*
 * Stores recipient, credentials, attachment path, subject and body in SmtpAction's fields, and
 * Execute sends them through SendEmail; construction also runs HealthMonitoringAction's
 * HEALTH_BROWSER lookup.
 */
using System.Net.Mail;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class SendEmailAction :SmtpAction
	{
        public SendEmailAction(string toEmail, string userName, string password, string attachmentPath, string msgSubject, string msgBody)
        {
            _toEmail = toEmail;
            _userName = userName;
            _password = password;
            _attachmentPath = attachmentPath;
            _msgSubject = msgSubject;
            _msgBody = msgBody;
        }

        public virtual void Execute()
        {
            SendEmail();
        }
	}
}
