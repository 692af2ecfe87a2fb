using System;
using System.Net;
using System.Net.Mail;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.Mail
{
    /// <summary>
    /// Sends an AsmMailMessage through SMTP, with the host, port and login given, or with the
    /// server's SMTP settings (AsmServerConfiguration) when none are given.
    /// </summary>
    public class AsmMail
    {
        private AsmMailMessage _Message;
        private string _Host;
        private int _Port;
        private string _UserName;
        private string _Password;

        public AsmMail(AsmMailMessage message)
            : this(message, AsmServerConfiguration.Current.SMTPHostName, AsmServerConfiguration.Current.SMTPPortNumber,
                   AsmServerConfiguration.Current.SMTPUserName, AsmServerConfiguration.Current.SMTPPassword)
        {
            // A message without a sender goes out from the configured from address.
            if (string.IsNullOrEmpty(message.From))
                message.From = AsmServerConfiguration.Current.SMTPFromEmailAddress;
        }

        public AsmMail(AsmMailMessage message, string host, int port, string userName, string password)
        {
            _Message = message;
            _Host = host;
            _Port = port;
            _UserName = userName;
            _Password = password;
        }

        /// <summary>
        /// Sends the message; SMTP and address errors are thrown to the caller.
        /// </summary>
        public void Send()
        {
            using (MailMessage mail = new MailMessage())
            {
                mail.From = new MailAddress(_Message.From);
                foreach (string address in _Message.To)
                {
                    mail.To.Add(address);
                }
                mail.Subject = _Message.Subject;
                mail.Body = _Message.Body;
                mail.IsBodyHtml = _Message.IsHtml;
                mail.Priority = _Message.Priority;

                SmtpClient client = new SmtpClient(_Host, _Port);

                // With no user name the client keeps its default credentials and the password is
                // ignored.
                if (!string.IsNullOrEmpty(_UserName))
                {
                    client.Credentials = new NetworkCredential(_UserName, _Password);
                }

                client.Send(mail);
            }
        }
    }
}
