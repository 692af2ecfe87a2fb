using System.Collections.Generic;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the acting account (tblAccount), by SID. SIDText holds the stored form
    /// "*S1|S2" that the query is built from.
    /// </summary>
    public class AaUsersFilterItem : UsersFilterComponent
    {
        private readonly long _reportId;

        public AaUsersFilterItem(long reportId)
        {
            _reportId = reportId;
        }

        public long ReportId
        {
            get { return _reportId; }
        }

        public override UsersFilterComponent CreateCopy()
        {
            AaUsersFilterItem copy = new AaUsersFilterItem(_reportId);
            copy.CopyFrom(this);
            copy.SIDText = SIDText;
            return copy;
        }

        /// <summary>
        /// Reads the stored selection first, then the accounts of the audit database, marking the
        /// stored ones used.
        /// </summary>
        public override void Retrieve()
        {
            bool inclusive;
            List<string> sids = AaFilterSql.Parse(AuditingData.Instance.RetrieveUsersFilterItemForReport(_reportId), out inclusive);
            IsInclusive = inclusive;
            AllUsed = sids.Count == 0;
            SIDText = AaFilterSql.ToData(inclusive, sids);
            _values.Clear();
            foreach (UsersFilterComponentValue value in AuditingData.Instance.RetrieveUsersFilterItemValues(DatabaseServer, DatabaseInstance, UserID, Password, AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication))
            {
                value.IsUsed = sids.Contains(value.SID);
                _values.Add(value);
            }
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateUsersFilterItem(this);
        }

        public override void Reset()
        {
            AllUsed = true;
            IsInclusive = true;
            foreach (UsersFilterComponentValue value in _values)
            {
                value.IsUsed = false;
            }
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            return AaFilterSql.InClause("ac.AccountSid", SIDText, "user", null, AddParameter);
        }
    }
}
