using System.Collections.Generic;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by their event definition code (the value's ActionCode).
    /// </summary>
    public class AaEventsFilterItem : EventsFilterComponent
    {
        private readonly long _reportId;

        public AaEventsFilterItem(long reportId)
        {
            _reportId = reportId;
        }

        public long ReportId
        {
            get { return _reportId; }
        }

        public override EventsFilterComponent CreateCopy()
        {
            AaEventsFilterItem copy = new AaEventsFilterItem(_reportId);
            copy.CopyFrom(this);
            return copy;
        }

        /// <summary>
        /// Reads the stored selection first, then the event definitions of the audit database,
        /// marking the stored ones used.
        /// </summary>
        public override void Retrieve()
        {
            bool inclusive;
            List<string> codes = AaFilterSql.Parse(AuditingData.Instance.RetrieveEventsFilterItemForReport(_reportId), out inclusive);
            IsInclusive = inclusive;
            AllUsed = codes.Count == 0;
            DataText = AaFilterSql.ToData(inclusive, codes);
            _values.Clear();
            foreach (EventsFilterComponentValue value in AuditingData.Instance.RetrieveEventsFilterItemValues(DatabaseServer, DatabaseInstance, LocaleID, UserID, Password, AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication))
            {
                value.IsUsed = codes.Contains(value.ActionCode);
                _values.Add(value);
            }
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateEventsFilterItem(this);
        }

        public override void Reset()
        {
            AllUsed = true;
            IsInclusive = true;
            foreach (EventsFilterComponentValue value in _values)
            {
                value.IsUsed = false;
            }
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            return AaFilterSql.InClause("a.EventDefinitionCode", DataText, "event", null, AddParameter);
        }
    }
}
