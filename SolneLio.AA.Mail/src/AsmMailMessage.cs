using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace SolneLio.AA.Mail
{
    /// <summary>
    /// One notification mail: sender, recipients, subject and body. A message made without a
    /// sender takes the server's configured from address when AsmMail sends it.
    /// </summary>
    public class AsmMailMessage
    {
        public AsmMailMessage(string subject, string body)
            : this(null, subject, body)
        {
        }

        public AsmMailMessage(string from, string subject, string body)
        {
            From = from;
            Subject = subject;
            Body = body;
            To = new List<string>();
            Priority = MailPriority.Normal;
        }

        public string From { get; set; }
        public List<string> To { get; private set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsHtml { get; set; }
        public MailPriority Priority { get; set; }
    }
}
