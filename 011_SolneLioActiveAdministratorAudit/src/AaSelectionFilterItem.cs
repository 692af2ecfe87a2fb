using System.Collections.Generic;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// A filter that picks some of the values offered by the audit database. AllUsed (also named
    /// AllSelected) selects every value; otherwise SelectedValues are included, or excluded when
    /// IsInclusive (Inclusive) is false. ToData gives the stored form "*A|B" ("" for all), which
    /// FromData reads back and DataText holds for the query.
    /// </summary>
    public abstract class AaSelectionFilterItem<TValue> : FilterComponent
    {
        private readonly long _reportId;
        private readonly string _allText;
        private readonly List<TValue> _values = new List<TValue>();
        private readonly List<string> _selectedValues = new List<string>();
        private bool _allUsed = true;
        private bool _isInclusive = true;

        protected AaSelectionFilterItem(long reportId, string allText)
        {
            _reportId = reportId;
            _allText = allText;
        }

        public long ReportId
        {
            get { return _reportId; }
        }

        /// <summary>
        /// The values offered by the audit database, filled by Retrieve.
        /// </summary>
        public List<TValue> Values
        {
            get { return _values; }
        }

        public List<string> SelectedValues
        {
            get { return _selectedValues; }
        }

        public bool AllUsed
        {
            get { return _allUsed; }
            set { _allUsed = value; }
        }

        public bool AllSelected
        {
            get { return _allUsed; }
            set { _allUsed = value; }
        }

        public bool IsInclusive
        {
            get { return _isInclusive; }
            set { _isInclusive = value; }
        }

        public bool Inclusive
        {
            get { return _isInclusive; }
            set { _isInclusive = value; }
        }

        public override string Text
        {
            get
            {
                if (_allUsed || _selectedValues.Count == 0)
                {
                    return _allText;
                }
                string text = string.Join(", ", _selectedValues.ToArray());
                return _isInclusive ? text : "EXCLUDING " + text;
            }
        }

        public string ToData()
        {
            return _allUsed ? string.Empty : AaFilterSql.ToData(_isInclusive, _selectedValues);
        }

        public void FromData(string data)
        {
            bool inclusive;
            _selectedValues.Clear();
            _selectedValues.AddRange(AaFilterSql.Parse(data, out inclusive));
            _isInclusive = inclusive;
            _allUsed = _selectedValues.Count == 0;
            DataText = ToData();
        }

        public override void Reset()
        {
            _allUsed = true;
            _isInclusive = true;
            _selectedValues.Clear();
        }

        /// <summary>
        /// Replaces the offered values with those read from the audit database.
        /// </summary>
        protected void LoadValues(IEnumerable<TValue> values)
        {
            _values.Clear();
            _values.AddRange(values);
        }

        protected bool WindowsAuthentication
        {
            get { return AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication; }
        }
    }
}
