/*
 * Sends one mail message over SMTP using protected fields that subclasses fill before calling
 * SendEmail, with port 25 and the host as field defaults.
 */
using System;
using System.Net.Mail;
using System.Net;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class SmtpAction :HealthMonitoringAction
	{
        protected int _smtpPort = 25;
        protected string _smtpHost = "mail.example";
        protected string _toEmail;
        protected string _userName;
        protected string _password;
        protected string _attachmentPath;
        protected string _msgSubject;
        protected string _msgBody;

        public SmtpAction()
        {
        }
        public void SendEmail()
        {
            try
            {
                //Send using .NET 2.0 Code
                MailMessage mail = new MailMessage();
                // Sender and recipient are both taken from _toEmail; the attachment is always
                // added, so the path must name a readable file.
                mail.From = new MailAddress (_toEmail, "AA 5.0 Health Monitoring Test");
                mail.To.Add(new MailAddress (_toEmail));
                mail.Subject = _msgSubject;
                mail.Body = _msgBody;
                mail.Attachments.Add(new Attachment(_attachmentPath));

                SmtpClient client = new SmtpClient();
                client.Host = _smtpHost;
                client.Port = _smtpPort;
                client.Credentials = new System.Net.NetworkCredential(_userName, _password);
                client.Send(mail);
            }
            catch (Exception x)
            {
                // Any failure, such as a bad address, a missing attachment file or the server
                // refusing the message, is shown with its full exception text, and SendEmail
                // returns normally either way.
                MessageBox.Show(x.ToString());
            }
        }
	}
}
