using System.Collections.Generic;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the computer that logged them (tblComputer), by name.
    /// </summary>
    public class AaServersFilterItem : ServersFilterComponent
    {
        private readonly long _reportId;

        public AaServersFilterItem(long reportId)
        {
            _reportId = reportId;
        }

        public long ReportId
        {
            get { return _reportId; }
        }

        public override ServersFilterComponent CreateCopy()
        {
            AaServersFilterItem copy = new AaServersFilterItem(_reportId);
            copy.CopyFrom(this);
            return copy;
        }

        /// <summary>
        /// Reads the stored selection first, then the computers of the audit database, marking
        /// the stored ones used.
        /// </summary>
        public override void Retrieve()
        {
            bool inclusive;
            List<string> names = AaFilterSql.Parse(AuditingData.Instance.RetrieveServersFilterItemForReport(_reportId), out inclusive);
            IsInclusive = inclusive;
            AllUsed = names.Count == 0;
            DataText = AaFilterSql.ToData(inclusive, names);
            _values.Clear();
            foreach (ServersFilterComponentValue value in AuditingData.Instance.RetrieveServersFilterItemValues(DatabaseServer, DatabaseInstance, UserID, Password, AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication))
            {
                value.IsUsed = names.Contains(value.Name);
                _values.Add(value);
            }
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateServersFilterItem(this);
        }

        public override void Reset()
        {
            AllUsed = true;
            IsInclusive = true;
            foreach (ServersFilterComponentValue value in _values)
            {
                value.IsUsed = false;
            }
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            return AaFilterSql.InClause("c.ComputerName", DataText, "server", null, AddParameter);
        }
    }
}
