using System;
using System.Data.SqlClient;
using System.Data;
using System.DirectoryServices;
using System.Text;
using System.Net;
using System.Diagnostics;

namespace SolneLio.AA.Auditing
{
    /// <summary>
    /// Represents an Audit Entry that gets written to the AA Logging Database
    /// </summary>
    /// <example>
    /// string sqlConnectionString =
    ///  "Data Source=(local);Initial Catalog=ActiveAdmin2008R1_Demo;" +
    ///  "Integrated Security=true";
    ///
    /// var auditEntry = new AuditEntry("AAGPOHISPURGED", "{0} {1} purged. GPO 
    /// History Table cleared as well.", "some event dump", sqlConnectionString);
    ///
    /// auditEntry.WriteEntry();
    /// </example>
    public sealed class AuditEntry
    {
        /// <summary>
        /// Constant Purge Active Directory Backup event definition code
        /// </summary>
        public const string PURGE_AD_BACKUPS = "AAADBAKUPPURGED";

        /// <summary>
        /// Constant Purge ADTools GPO Backups history event definition code
        /// </summary>
        public const string PURGE_GPOHIS = "AAGPOHISPURGED";

        /// <summary>
        /// Constant Purge Event Entries event definition code
        /// </summary>
        public const string PURGE_EVENTS = "AAEVTDBPURGED";

        /// <summary>
        /// Constant Purge Alert History event definition code
        /// </summary>
        public const string PURGE_ALERT_HISTROY_CLEARED = "AAEVTPUGHISTCLR";

        /// <summary>
        /// Constant Purge Group Policy History event definition code
        /// </summary>
        public const string PURGE_GPO_HISTORY_CLEARED = "AAGPOPUGHISCLR";

        /// <summary>
        /// Constant Purge Active Directory Backup History event definition code
        /// </summary>
        public const string PURGE_AD_BACKUP_CLEARED = "AAADBCKUPHISTCL";

        /// <summary>
        /// Constant Active Directory Backup Started event definition code
        /// </summary>
        public const string ACTIVE_DIRECTORY_BACKUP_STARTED = "AAADBAKSTART";

        /// <summary>
        /// Constant Active Directory Backup Completed event definition code
        /// </summary>
        public const string ACTIVE_DIRECTORY_BACKUP_COMPLETED = "AAADBAKCOMP";

        /// <summary>
        /// Constant Active Directory Backup Failed event definition code
        /// </summary>
        public const string ACTIVE_DIRECTORY_BACKUP_FAIL = "AAADBAKFAIL";

        /// <summary>
        /// Constant Active Directory Restore Started event definition code
        /// </summary>
        public const string ACTIVE_DIRECTORY_RESTORE_STARTED = "AAADRESSTART";

        /// <summary>
        /// Constant Active Directory Restore Completed event definition code
        /// </summary>
        public const string ACTIVE_DIRECTORY_RESTORE_COMPLETED = "AAADRESCOMP";

        /// <summary>
        /// Constant Active Directory Restore Failed event definition code
        /// </summary>
        public const string ACTIVE_DIRECTORY_RESTORE_FAIL = "AAADRESFAIL";

        /// <summary>
        /// Creates a new instance of AuditEntry
        /// </summary>
        public AuditEntry(string eventDefinitionCode, string actionText, string eventDump, string connectionString)
        {
            // Each argument is checked before it is stored, so a failed check leaves no half-built
            // object. A null or empty string is rejected with ArgumentNullException, even when it
            // is only empty.
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentNullException("connectionString");
            }

            ConnectionString = connectionString;

            if (string.IsNullOrEmpty(eventDefinitionCode))
            {
                throw new ArgumentNullException("eventDefinitionCode");
            }

            EventDefinitionCode = eventDefinitionCode;

            if (string.IsNullOrEmpty(actionText))
            {
                throw new ArgumentNullException("actionText");
            }

            ActionText = actionText;

            if (string.IsNullOrEmpty(eventDump))
            {
                throw new ArgumentNullException("eventDump");
            }

            EventDump = eventDump;
            
            // The entry is stamped in UTC when it is built, not when it is written. An entry
            // written later through BeginWriteEntry keeps its creation time.
            TimeGenerated = DateTime.UtcNow;
            ComputerName = Environment.MachineName;
            UserAccountName = Environment.UserName;
            UserDomainName = Environment.UserDomainName;
            AccountDisplayName = string.Format("{0}\\{1}", UserDomainName, UserAccountName);
            // SetFQDN reads ComputerDnsName, so this lookup must run before it. A failed lookup
            // throws from the constructor as is, not wrapped in AuditingException.
            ComputerDnsName = Dns.GetHostEntry(ComputerName).HostName;

            // These two calls depend on the names set above: the account SID needs UserDomainName
            // and UserAccountName, and the domain needs ComputerDnsName.
            SetAccountSid();
            SetFQDN();
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets the Connection String used to write the entry to the logging database
        /// </summary>
        public string ConnectionString { get; set; }
        
        /// <summary>
        /// Gets the User Account SID associated with this entry in Active Directory
        /// </summary>
        public string UserAccountSid { get; private set; }

        /// <summary>
        /// Gets the DNS Name of the computer where this entry was initiated from
        /// </summary>
        public string ComputerDnsName { get; private set; }

        /// <summary>
        /// Gets the domain name of the computer where this entry was initiated from.
        /// </summary>
        public string DomainName { get; private set; }

        /// <summary>
        /// Gets the user display name in the form of Domain\User
        /// </summary>
        public string AccountDisplayName { get; private set; }
        
        /// <summary>
        /// Gets the User's domain name where this entry was initiated from
        /// </summary>
        public string UserDomainName { get; private set; }

        /// <summary>
        /// Gets the machine name where this entry was initiated from
        /// </summary>
        public string ComputerName { get; private set; }

        /// <summary>
        /// Gets the User's account name where this entry was initiated from
        /// </summary>
        public string UserAccountName { get; private set; }

        /// <summary>
        /// Gets or sets the user or import readable description of the event that occurred
        /// </summary>
        public string ActionText { get; set; }

        /// <summary>
        /// Gets or sets the event dump from the Report Event
        /// </summary>
        public string EventDump { get; set; }

        /// <summary>
        /// Gets the Universal Time when this entry was created
        /// </summary>
        public DateTime TimeGenerated { get; private set; }

        /// <summary>
        /// Gets or sets the Event Definition Code that defines this entry
        /// </summary>
        public string EventDefinitionCode { get; set; }
        #endregion

        #region Private Methods

        /// <summary>
        /// Looks up the account from Active Directory to query for 
        /// the AMA Account SID
        /// </summary>
        private void SetAccountSid()
        {
            UserAccountSid = GetAccountSid(UserDomainName, UserAccountName);
        }

        /// <summary>
        /// Looks up the user's Account SID.
        /// </summary>
        /// <param name="domainName">The user's domain account</param>
        /// <param name="accountName">The User's account name to be looked up in Active Directory</param>
        /// <returns>User account SID of the person performing the action</returns>
        /// <exception cref="AuditingException">An error occurred when looking up the account sid</exception>
        private static string GetAccountSid(string domainName, string accountName)
        {
            var sid = new StringBuilder();
            sid.Append("S-");

            try
            {
                // This binds through the WinNT provider as domain/account and reads the raw
                // objectSid bytes. Any failure from here on, including an account that is not
                // found or a byte array that is too short, becomes an AuditingException.
                var entry = new DirectoryEntry(string.Format("WinNT://{0}/{1}", domainName, accountName));
                var bytes = (byte[])entry.Properties["objectSid"].Value;
                // Byte 0 is the revision, bytes 1 to 6 are the identifier authority, and byte 7 is
                // the count of sub-authorities that follow.
                sid.Append(bytes[0].ToString());

                // When bytes 5 and 6 are both zero, the authority fits in bytes 1 to 4 and is
                // written in decimal. Otherwise it is written in the hex form below.
                if (bytes[6] != 0 || bytes[5] != 0)
                {
                    var value = string.Format("0x{0:2x}{1:2x}{2:2x}{3:2x}{4:2x}{5:2x}", (short)bytes[1], (short)bytes[2], (short)bytes[3], (short)bytes[4], (short)bytes[5], (short)bytes[6]);

                    sid.Append("-");
                    sid.Append(value);
                }
                else
                {
                    // Bytes 1 to 4 are combined with byte 1 as the lowest byte. For example, bytes
                    // 05 00 00 00 give 5.
                    var value = (long)(bytes[1] + (bytes[2] << 8) + (bytes[3] << 16) + (bytes[4] << 24));

                    sid.Append("-");
                    sid.Append(value.ToString());
                }

                int count = Convert.ToInt32(bytes[7]);
                int index = 0;
                
                for (int i = 0; i < count; i++)
                {
                    // Each sub-authority takes 4 bytes, starting at offset 8. With a count of 5,
                    // the values are read at 8, 12, 16, 20 and 24, so the array must hold at least
                    // 28 bytes.
                    index = 8 + i * 4;
                    // BitConverter uses the byte order of the machine. The value is printed as an
                    // unsigned number, so a value that uses the high bit never appears negative.
                    var value = BitConverter.ToUInt32(bytes, index);

                    sid.Append("-");
                    sid.Append(value.ToString());
                }
            }
            catch (Exception ex)
            {
                throw new AuditingException("User Account was not found", ex);
            }

            return sid.ToString();
        }

        /// <summary>
        /// Looks up the domain name from the Dns name provided
        /// </summary>
        private void SetFQDN()
        {
            DomainName = GetDomaNameFromDnsName(ComputerDnsName);
        }

        /// <summary>
        /// Checks the domain name from the Dns Name provided. The domain is what follows the first dot.
        /// </summary>
        /// <param name="dnsName">The fully qualified Dns name</param>
        /// <returns>The domain name</returns>
        private static string GetDomaNameFromDnsName(string dnsName)
        {
            // This also covers a name with no dot (IndexOf returns -1) and a dot at position 0 or
            // 1. In each of these cases the whole name is returned unchanged. For "pc.a.b" the dot
            // is at 2, so "a.b" is returned.
            if (dnsName.IndexOf(".", 0) < 2)
            {
                // Did not find period, meaning no domain.
                return dnsName;
            }

            var position = dnsName.IndexOf(".", 0);

            // Only the text after the first dot is kept. For "host.sub.local" this is "sub.local".
            return dnsName.Substring(position + 1);
        }
        #endregion

        /// <summary>
        /// Writes the audit entry asychronously to the logging database.
        /// </summary>
        /// <returns>The result of the asynchronous operation</returns>
        /// <seealso cref="IAsyncResult"/>
        public IAsyncResult BeginWriteEntry()
        {
            // EndWriteEntryCallback is passed as the completion callback, so the delegate is always
            // ended on the pool thread and the caller does not need to call EndWriteEntry.
            var cb = new AsyncCallback(EndWriteEntryCallback);
            var writer = new WriteAuditEntryHandler(WriteEntry);
            return writer.BeginInvoke(cb, null);
        }

        /// <summary>
        /// Ends the write while in an asynchronous state
        /// </summary>
        /// <param name="ar">AsynchResult</param>
        /// <seealso cref="IAsyncResult"/>
        public void EndWriteEntry(IAsyncResult ar)
        {
            var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
            var writer = (WriteAuditEntryHandler)result.AsyncDelegate;
            // EndInvoke rethrows any exception raised by WriteEntry on the worker thread, such as
            // an AuditingException.
            writer.EndInvoke(ar);
        }

        /// <summary>
        /// Completion callback for BeginWriteEntry; ends the write and traces any error.
        /// </summary>
        private void EndWriteEntryCallback(IAsyncResult ar)
        {
            try
            {
                EndWriteEntry(ar);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the audit entry synchronously to the logging database.
        /// </summary>
        public void WriteEntry()
        {
            try
            {
                // A code with no row in tblEventDefinition counts as disabled, so nothing is
                // written and no events are raised.
                if (!IsEventDefinitionEnabled())
                {
                    return;
                }

                // The same args object is passed to every BeforeWritingEntry handler. Any handler
                // that sets Handled stops the database write, and AfterWritingEntry is then not
                // raised.
                var args = new AuditEntryEventArgs(this);

                // Exceptions thrown by a BeforeWritingEntry handler are caught below and rethrown
                // as AuditingException.
                OnBeforeWritingEntry(args);
                if (args.Handled)
                {
                    return;
                }

                using (var conn = new SqlConnection(ConnectionString))
                {
                    using (var command = new SqlCommand("AA_InsertEntry", conn))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        // A new GUID is made on every call, so writing the same entry twice stores
                        // two rows.
                        command.Parameters.AddWithValue("@AlertLogID", Guid.NewGuid());
                        command.Parameters.AddWithValue("@TimeGenerated", TimeGenerated);
                        command.Parameters.AddWithValue("@ComputerDomain", DomainName);
                        command.Parameters.AddWithValue("@ComputerName", ComputerDnsName);
                        command.Parameters.AddWithValue("@AccountName", UserAccountName);
                        command.Parameters.AddWithValue("@AccountSID", UserAccountSid);
                        command.Parameters.AddWithValue("@EventDefinitionCode", EventDefinitionCode);
                        command.Parameters.AddWithValue("@ActionText", ActionText);
                        command.Parameters.AddWithValue("@EventDump", EventDump);

                        // The connection opens only after all parameters are set, so it is held
                        // open just for the one procedure call.
                        conn.Open();
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new AuditingException("Error occurred while writing the audit entry to the database. See Inner exception for details.", ex);
            }

            // This sits outside the try block. It runs only after a successful write, and
            // exceptions from its handlers reach the caller unwrapped.
            OnAfterWritingEntry(new AuditEntryEventArgs(this));
        }

        /// <summary>
        /// Checks if the Event Definition Code is enabled
        /// </summary>
        /// <returns>true if the Event Definition Code is enabled. Otherwise false</returns>
        /// <exception cref="AuditingException">Error occurred while looking up the event definition entry in the database</exception>
        private bool IsEventDefinitionEnabled()
        {
            try
            {
                const string sqlquery = "Select IsEnabled From tblEventDefinition Where EventDefinitionCode = @EventDefinitionCode";
                
                using (var conn = new SqlConnection(ConnectionString))
                {
                    using (var command = new SqlCommand(sqlquery, conn))
                    {
                        command.Parameters.AddWithValue("@EventDefinitionCode", EventDefinitionCode);
                        command.CommandType = CommandType.Text;

                        conn.Open();

                        // ExecuteScalar returns the first column of the first row, or null when
                        // there is no row. A stored NULL comes back as DBNull, and the cast then
                        // throws inside the try, so it is reported as AuditingException.
                        var isEnabled = command.ExecuteScalar();
                        if (isEnabled != null)
                        {
                            return (bool)isEnabled;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new AuditingException("Error occurred while looking up the Event Definition Code in the database. See inner exception for details.", ex);
            }

            return false;
        }

        #region Events
        /// <summary>
        /// AuditEntry Handler to be handled before the SP is called to write the entry in the database.
        /// </summary>
        public static event EventHandler<AuditEntryEventArgs> BeforeWritingEntry;

        /// <summary>
        /// Fires the BeforeWritingEntry Handler 
        /// </summary>
        /// <param name="e"></param>
        private static void OnBeforeWritingEntry(AuditEntryEventArgs e)
        {
            // The field is read once for the null check and again for the call. A handler removed
            // on another thread between the two reads can make the call fail.
            if (BeforeWritingEntry != null)
            {
                BeforeWritingEntry(null, e);
            }
        }

        /// <summary>
        /// AuditEntry Handler to be handled after of the SP has completed writing the entry in the database.
        /// </summary>
        public static event EventHandler<AuditEntryEventArgs> AfterWritingEntry;

        /// <summary>
        /// Fires the AfterWItingEntry Handler
        /// </summary>
        /// <param name="e"></param>
        private static void OnAfterWritingEntry(AuditEntryEventArgs e)
        {
            if (AfterWritingEntry != null)
            {
                AfterWritingEntry(null, e);
            }
        }
        #endregion
    }

    /// <summary>
    /// Event Arguments for the AuditEntry event handlers
    /// </summary>
    public class AuditEntryEventArgs : EventArgs
    {
        /// <summary>
        /// Instantiates a new instance of the AuditEntryEventArgs object
        /// </summary>
        public AuditEntryEventArgs() { }

        /// <summary>
        /// Instantiates a new instance of the AuditEntryEventArgs object
        /// </summary>
        public AuditEntryEventArgs(AuditEntry entry)
        {
            // The args hold a reference to the live entry, so a handler that changes ActionText,
            // EventDump, EventDefinitionCode or ConnectionString in BeforeWritingEntry changes
            // what is then written.
            AuditEntry = entry;
        }
        /// <summary>
        /// Gets or sets the Audit Entry object
        /// </summary>
        public AuditEntry AuditEntry { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if event is to be handled by the caller
        /// </summary>
        public bool Handled { get; set; }
    }
}
