/*
 * Sends a test mail with SMTP settings that the caller supplies through properties before
 * execution. ExecuteCore logs the settings, builds a message from the from, subject and body
 * values, and creates an AsmMail with or without credentials. It then sends the mail and shows a
 * success box. Any exception in that sequence is caught, reported in an error box that lists host,
 * port and user name, and recorded as Successful = false. The password never goes into the log or
 * the error text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    public class AsmTestSmtpSettingsAction : AsmAction
    {
        #region instance members
        /// <summary>
        /// These hold the values from the matching properties and are read only when ExecuteCore
        /// runs; none is validated here.
        /// </summary>
        private string _ToAddress;
        private string _FromAddress;
        private string _Subject;
        private string _Body;
        private string _SmtpHost;
        /// <summary>
        /// Stays 0 if SmtpPort is never set.
        /// </summary>
        private int _SmtpPort;
        private string _UserName;
        private string _Password;
        /// <summary>
        /// Decides whether the stored user name and password reach AsmMail.
        /// </summary>
        private bool _RequiresAuthentication;

        private IContainer components;
        #endregion

        public AsmTestSmtpSettingsAction()
        {
            InitializeComponent();
        }

        public AsmTestSmtpSettingsAction(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        #region properties
        public string ToAddress
        {
            get { return _ToAddress; }
            set { _ToAddress = value; }
        }

        public string FromAddress
        {
            get { return _FromAddress; }
            set { _FromAddress = value;}
        }

        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value;}
        }

        public string Body
        {
            get { return _Body; }
            set { _Body = value; }
        }

        public string SmtpHost
        {
            get { return _SmtpHost; }
            set { _SmtpHost = value;}
        }

        public int SmtpPort
        {
            get { return _SmtpPort; }
            set { _SmtpPort = value;}
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value;}
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value;}
        }

        public bool RequiresAuthentication
        {
            get { return _RequiresAuthentication; }
            set { _RequiresAuthentication = value;}
        }
        #endregion


        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            try
            {
                // Logging sits inside the try, so an exception from LogAction is reported the same
                // way as a failed send.
                WriteLogEntry();

                SolneLio.AA.Mail.AsmMailMessage message = new SolneLio.AA.Mail.AsmMailMessage(_FromAddress, _Subject, _Body);
                // The message gets exactly one recipient, the ToAddress value.
                message.To.Add(_ToAddress);

                Mail.AsmMail smtpMail = null;
                // When false, empty strings go to AsmMail even if UserName and Password were set;
                // for example, UserName "x" with RequiresAuthentication false sends "" and "".
                if (_RequiresAuthentication)
                {
                    smtpMail = new Mail.AsmMail(message, _SmtpHost, _SmtpPort, _UserName, _Password);
                }
                else
                {
                    smtpMail = new Mail.AsmMail(message, _SmtpHost, _SmtpPort, string.Empty, string.Empty);
                }

                smtpMail.Send();

                MessageBox.Show("Success!", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                // For host "mail", port 25 and user "bob" the text starts "Host: mail", "Port:
                // 25", "User name: bob" on separate lines, then a masked password line, a blank
                // line and the exception message.
                string message = String.Format("Failed to send mail message using:\nHost: {0}\nPort: {1}\nUser name: {2}\n Password: *****\n\n{3}",
                    _SmtpHost,_SmtpPort, _UserName, ex.Message);

                if (ex.InnerException != null)
                {
                    // The inner exception's message is appended directly after the outer message
                    // text.
                    message += ex.InnerException.Message;
                }
                
                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The return skips the Successful = true below, so a failed send is never marked
                // successful.
                Successful = false;
                return;
            }

            Successful = true;

        }

        /// <summary>
        /// Logs each setting with its own LogAction call; the password, subject and body are left
        /// out.
        /// </summary>
        private void WriteLogEntry()
        {
            LogAction(string.Format(" - Server: {0}", _SmtpHost));
            LogAction(string.Format(" - Port: {0}", _SmtpPort));
            LogAction(string.Format(" - Authentication Required: {0}", _RequiresAuthentication));
            LogAction(string.Format(" - UserName: {0}", _UserName));
            LogAction(string.Format(" - From Address: {0}", _FromAddress));
            LogAction(string.Format(" - To Address: {0}", _ToAddress));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

    }
}
