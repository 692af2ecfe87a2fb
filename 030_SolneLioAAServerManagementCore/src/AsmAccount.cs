/*
 * Models one account row and loads it by ID from the account data context. Two instances are equal
 * exactly when their AccountID values match, and the hash code comes from the same ID, so they
 * behave consistently as dictionary keys and in Contains lookups. ToString returns the display
 * name.
 */
using System;
using System.Linq;

using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.Server.Management.Core
{
    public class AsmAccount
    {
        #region Constructors

        public AsmAccount()
        {
        }

        #endregion

        #region Properties

        public Guid AccountID { get; set; }
        public string AccountDisplayName { get; set; }
        public string AccountSid { get; set; }
        public string DistinguishedName { get; set; }
        public string AccountScope { get; set; }
        public string AccountType { get; set; }
        #endregion

        #region Overrides
        public override string ToString()
        {
            return AccountDisplayName;
        }

        /// <summary>
        /// Only AccountID is compared, so two instances with different display names, scopes or
        /// types still count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            AsmAccount account = obj as AsmAccount;
            return account != null && account.AccountID == this.AccountID;
        }

        public override int GetHashCode()
        {
            return this.AccountID.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Copies one account row into a new AsmAccount; AccountType stays null when the stored
        /// type has no value, and every field stays unset when no row matches.
        /// </summary>
        public static AsmAccount GetAccount(Guid accountId)
        {
            AsmAccount account = new AsmAccount();
            // The data context is disposed when the using block ends, so only plain copied values
            // leave this method.
            using (AsmAccountDataContext AccountContext = new AsmAccountDataContext(AsmDataConnectionString.ConnectionString))
            {
                // Only the first matching row is used; any further rows are ignored.
                Account acct = AccountContext.GetAccount(accountId).FirstOrDefault();

                if (acct == null) return account;
                account.AccountDisplayName = acct.AccountDisplayName;
                account.AccountID = acct.AccountID;
                account.AccountScope = acct.AccountScope;
                account.AccountSid = acct.AccountSid;
                // The stored type is kept as its string form, not as the original value.
                if (acct.AccountType.HasValue) account.AccountType = acct.AccountType.ToString();
                account.DistinguishedName = acct.DistinguishedName;
            }
            return account;
        }

    }
}
