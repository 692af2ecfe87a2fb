/*
 * Collects notification items into one mailbox per recipient address and flushes them to mail on
 * two timers. Initialize creates the single instance, which is read through Instance. AddBatchItem
 * and both timer callbacks take one static lock. Every minute, mailboxes that have reached the
 * configured maximum queue size are flushed. Every clear-queue interval, every non-empty mailbox
 * is flushed. A flush hands a copy of the mailbox to a thread-pool worker that builds and sends
 * the mail, and empties the live mailbox so later items start a new batch.
 */
using System;
using System.Collections.Generic;

using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Configuration;

using System.Diagnostics;
using System.Threading;

namespace SolneLio.AA.Server.Management.Core.Notification {
    /// <summary>
    /// Manages a list of batch items per unique SMTP address.
    /// Monitors the newly added batch items and any queued batch items
    /// and sends them on a configured interval.
    /// </summary>
    public sealed class NsBatchMailManager {
        #region Fields
        private static NsBatchMailManager _Manager;
        /// <summary>
        /// Keyed by recipient address with the default case-sensitive string comparison. Entries
        /// are never removed; an emptied mailbox stays and is reused.
        /// </summary>
        private Dictionary<String, NsBatchMailBox> _MailBoxes;
        private Timer _SendMaxQueueTimer;
        private Timer _SendQueueTimer;
        #endregion

        #region Constructors
        private NsBatchMailManager() {
            _MailBoxes = new Dictionary<string, NsBatchMailBox>();
            SetupTimers();
        }
        #endregion

        #region Private Methods
        private void SetupTimers() {
            TimeSpan _OneMinute = new TimeSpan(0, 1, 0);
            // The clear-queue interval is configured in minutes, so 15 becomes 900000 ms, used
            // both as the first delay and as the period.
            TimeSpan _QInterval = new TimeSpan(0, AsmServerConfiguration.Current.NotificationClearQueueInterval, 0);

            // Disposing the existing timers first keeps ResetConfiguration from leaving the old
            // schedule running beside the new one.
            if (_SendMaxQueueTimer != null)
                _SendMaxQueueTimer.Dispose();
            if (_SendQueueTimer != null)
                _SendQueueTimer.Dispose();

            _SendMaxQueueTimer = new Timer(
                new TimerCallback(SendMaxQueue),
                null,
                (int) _OneMinute.TotalMilliseconds,
                (int)_OneMinute.TotalMilliseconds);

            _SendQueueTimer = new Timer(
                new TimerCallback(SendQueue),
                null,
                (int)_QInterval.TotalMilliseconds,
                (int)_QInterval.TotalMilliseconds);
        }
        #endregion

        #region Public Properties
        public static NsBatchMailManager Instance {
            get { return NsBatchMailManager._Manager; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates the single instance on the first call only; until then Instance returns null.
        /// </summary>
        public static void Initialize() {
            if (_Manager == null) {
                _Manager = new NsBatchMailManager();
            }
        }

        public void ResetConfiguration() {
            SetupTimers();
        }

        public void AddBatchItem(NsBatchMailItem batchItem) {
            NsBatchMailBox _MailBox;
            lock (_SyncLock) {
                //write new event message to log file...
                NsInstrumentation.WriteLogEntry("Adding new batched item event to the queue...");

                // The first item for an address creates its mailbox, so each mailbox is stored
                // under a key equal to its EmailAddress.
                if (_MailBoxes.ContainsKey(batchItem.ToAddress)) {
                    //existing mail box
                    _MailBox = _MailBoxes[batchItem.ToAddress];
                    _MailBox.Items.Add(batchItem);
                } else {
                    //new mail box
                    _MailBox = new NsBatchMailBox(batchItem.ToAddress);
                    _MailBoxes.Add(_MailBox.EmailAddress, _MailBox);
                    _MailBox.Items.Add(batchItem);
                }

                NsInstrumentation.WriteLogEntry("Finished adding event item to the batch queue...");
            }
        }
        #endregion

        #region SendQueue Methods
        private void SendQueue(Object state) {
            NsBatchMailBox _AsyncMailbox;

            lock (_SyncLock) {
                NsInstrumentation.WriteLogEntry("Sending queued batch items...");
                foreach (NsBatchMailBox _Mailbox in _MailBoxes.Values) {
                    if (_Mailbox.Items.Count > 0) {
                        // The copy goes to the worker and the live items are cleared while the
                        // lock is still held, so an item added at the same time lands in the next
                        // batch.
                        _AsyncMailbox = _Mailbox.Copy();
                        ThreadPool.QueueUserWorkItem(
                            new WaitCallback(ProcessMailboxWorkerThread),
                            _AsyncMailbox);
                        _Mailbox.Items.Clear();
                    }
                }
                NsInstrumentation.WriteLogEntry("Finished sending batch queue...");
            }
        }

        private void SendMaxQueue(Object state) {
            NsBatchMailBox _AsyncMailbox;

            lock (_SyncLock) {
                NsInstrumentation.WriteLogEntry("Sending max queued batch items...");
                foreach (NsBatchMailBox _Mailbox in _MailBoxes.Values) {
                    // Only mailboxes at or above the configured maximum are flushed early; smaller
                    // ones wait for SendQueue.
                    if (_Mailbox.Items.Count >= AsmServerConfiguration.Current.NotificationServiceMaxQueue) {
                        _AsyncMailbox = _Mailbox.Copy();
                        ThreadPool.QueueUserWorkItem(
                            new WaitCallback(ProcessMailboxWorkerThread),
                            _AsyncMailbox);
                        _Mailbox.Items.Clear();
                    }
                }
                NsInstrumentation.WriteLogEntry("Finished sending max queued batch items...");
            }
        }

        /// <summary>
        /// Runs on a pool thread outside the lock; the processor sends one mail for the whole
        /// copied batch.
        /// </summary>
        private void ProcessMailboxWorkerThread(Object state) {
            NsBatchMailBox _MailBox = (NsBatchMailBox)state;
            NsBatchMailProcessor _Processor = new NsBatchMailProcessor(_MailBox);
            _Processor.Process();
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Static, so the manager instance and both of its timer callbacks share this one lock.
        /// </summary>
        private static Object _SyncLock = new Object();
        #endregion
    }
}
