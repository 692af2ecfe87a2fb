/*
 * Turns one mailbox's queued notification items into a single mail message to that mailbox's
 * address and sends it. Items are joined in order: in plain text each adds its subject line and
 * then its body, in HTML only its body, each followed by a newline. Any failure goes to the
 * service log with the full exception chain and to the event log with id 1003. It is not rethrown,
 * so the thread-pool worker that calls Process ends normally, and the batch is not retried here.
 */
using System;
using System.Text;
using System.Diagnostics;

using SolneLio.AA.Mail;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core.Notification {

    /// <summary>
    /// Manages the batch notification mail items
    /// grouped by unique recipient SMTP address.
    /// </summary>
    public sealed class NsBatchMailProcessor {
        // Fields
        private NsBatchMailBox _MailBox;

        // Constructors
        public NsBatchMailProcessor(NsBatchMailBox mailBox) {
            _MailBox = mailBox;
        }

        // Properties
        public NsBatchMailBox MailBox {
            get { return _MailBox; }
        }

        // Methods
        public void Process() {
            StringBuilder _BatchMailBody;
            AsmMailMessage _AAMailMessage;
            AsmMail _AAMail;

            try {
                //write new event message to log file...
                NsInstrumentation.WriteLogEntry("Processing batched event notification items...");

                _BatchMailBody = new StringBuilder();
                foreach (NsBatchMailItem _Item in _MailBox.Items) {
                    // In HTML mode the subject lines are left out and only each body is appended.
                    if (!AsmServerConfiguration.Current.SendMailAsHtml) {
                        _BatchMailBody.AppendFormat("{0}\n", _Item.Subject);
                    }
                    _BatchMailBody.AppendFormat("{0}\n", _Item.Body);
                }

                // Every batch goes out under the same fixed subject, since one message gathers
                // items that have different subjects.
                _AAMailMessage = new AsmMailMessage("Active Administrator Notification", _BatchMailBody.ToString());
                _AAMailMessage.To.Add(_MailBox.EmailAddress);
                _AAMailMessage.IsHtml = AsmServerConfiguration.Current.SendMailAsHtml;

                _AAMail = new AsmMail(_AAMailMessage);
                NsInstrumentation.WriteLogEntry("Sending batched event items notification...");
                _AAMail.Send();
                NsInstrumentation.WriteLogEntry("Batched event items notification sent...");

                //write new event message to log file...
                NsInstrumentation.WriteLogEntry("Finished processing batched event notification items...");
            } catch (Exception _Exception) {
                String _Message = String.Format(
                   "Active Administrator Notification Service failed to send email notification. \n{0}\n",
                   _Exception.Message);

                NsInstrumentation.WriteLogEntry(_Message);
                NsInstrumentation.TraceException(_Exception);

                //Write error notification
                AsmInstrumentation.WriteEventEntry(
                    "Active Administrator Notification Service",
                    _Message,
                    EventLogEntryType.Error,
                    1003);
            }
        }
    }
}
