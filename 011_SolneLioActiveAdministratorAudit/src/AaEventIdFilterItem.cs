using System.Collections.Generic;
using System.Globalization;
using System.Text;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the event ID (EventCode) of their event definition. The used values are
    /// stored as "*1|2" like the other list filters.
    /// </summary>
    public class AaEventIdFilterItem : FilterComponent
    {
        private readonly long _reportId;
        private readonly List<AaEventIdFilterItemValue> _values = new List<AaEventIdFilterItemValue>();
        private bool _allUsed = true;
        private bool _isInclusive = true;

        public AaEventIdFilterItem(long reportId)
        {
            _reportId = reportId;
        }

        public long ReportId
        {
            get { return _reportId; }
        }

        public List<AaEventIdFilterItemValue> Values
        {
            get { return _values; }
        }

        public bool AllUsed
        {
            get { return _allUsed; }
            set { _allUsed = value; }
        }

        public bool IsInclusive
        {
            get { return _isInclusive; }
            set { _isInclusive = value; }
        }

        public override string Text
        {
            get
            {
                List<string> ids = new List<string>();
                foreach (AaEventIdFilterItemValue value in _values)
                {
                    if (value.IsUsed)
                    {
                        ids.Add(value.EventId.ToString());
                    }
                }
                if (_allUsed || ids.Count == 0)
                {
                    return "[All Event IDs]";
                }
                return (_isInclusive ? string.Empty : "EXCLUDING ") + string.Join(", ", ids.ToArray());
            }
        }

        /// <summary>
        /// Reads the stored selection first, then the event IDs the audit database offers,
        /// marking the stored ones used.
        /// </summary>
        public override void Retrieve()
        {
            bool inclusive;
            List<string> ids = AaFilterSql.Parse(AuditingData.Instance.RetrieveEventIdFilterItemForReport(_reportId), out inclusive);
            _isInclusive = inclusive;
            _allUsed = ids.Count == 0;
            DataText = AaFilterSql.ToData(inclusive, ids);
            _values.Clear();
            foreach (AaEventIdFilterItemValue value in AuditingData.Instance.RetrieveEventIdFilterItemValues(DatabaseServer, DatabaseInstance, CultureInfo.CurrentUICulture.LCID, UserID, Password, AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication))
            {
                value.IsUsed = ids.Contains(value.EventId.ToString());
                _values.Add(value);
            }
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateEventIdFilterItem(this);
        }

        public override void Reset()
        {
            _allUsed = true;
            _isInclusive = true;
            foreach (AaEventIdFilterItemValue value in _values)
            {
                value.IsUsed = false;
            }
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            return AaFilterSql.EventDefinitionClause("EventCode", DataText, "eventId", value => int.Parse(value), AddParameter);
        }
    }
}
