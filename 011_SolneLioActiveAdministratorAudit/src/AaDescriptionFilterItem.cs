using System.Collections.Generic;
using System.Data.SqlClient;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by text in their description (ActionText). A description matches when it
    /// contains any of the values, or all of them when FindAll is set; Inclusive false keeps the
    /// alerts that do not match. Stored as the values joined by "|", with a leading "*" when
    /// exclusive and then "&amp;" when FindAll.
    /// </summary>
    public class AaDescriptionFilterItem : FilterComponent
    {
        private readonly long _reportId;
        private readonly List<string> _values = new List<string>();
        private bool _inclusive = true;
        private bool _findAll;

        public AaDescriptionFilterItem(long reportId)
        {
            _reportId = reportId;
        }

        public long ReportId
        {
            get { return _reportId; }
        }

        public List<string> Values
        {
            get { return _values; }
        }

        public bool Inclusive
        {
            get { return _inclusive; }
            set { _inclusive = value; }
        }

        public bool FindAll
        {
            get { return _findAll; }
            set { _findAll = value; }
        }

        public override string Text
        {
            get
            {
                if (_values.Count == 0)
                {
                    return "[Any Description]";
                }
                string text = string.Join(_findAll ? " and " : " or ", _values.ToArray());
                return _inclusive ? text : "EXCLUDING " + text;
            }
        }

        public string ToData()
        {
            if (_values.Count == 0)
            {
                return string.Empty;
            }
            return (_inclusive ? string.Empty : "*") + (_findAll ? "&" : string.Empty) + string.Join("|", _values.ToArray());
        }

        public void FromData(string data)
        {
            _inclusive = !data.StartsWith("*");
            data = _inclusive ? data : data.Substring(1);
            _findAll = data.StartsWith("&");
            data = _findAll ? data.Substring(1) : data;
            _values.Clear();
            foreach (string value in data.Split('|'))
            {
                if (value.Length > 0)
                {
                    _values.Add(value);
                }
            }
            DataText = ToData();
        }

        public override void Retrieve()
        {
            FromData(AuditingData.Instance.RetrieveDescriptionFilterItemForReport(_reportId).ToData());
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateDescriptionFilterItem(this);
            DataText = ToData();
        }

        public override void Reset()
        {
            _values.Clear();
            _inclusive = true;
            _findAll = false;
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            AaDescriptionFilterItem stored = new AaDescriptionFilterItem(_reportId);
            stored.FromData(DataText);
            List<string> clauses = new List<string>();
            for (int i = 0; i < stored.Values.Count; i++)
            {
                AddParameter(new SqlParameter("@description" + i, "%" + stored.Values[i] + "%"));
                clauses.Add("a.ActionText LIKE @description" + i);
            }
            if (clauses.Count == 0)
            {
                return string.Empty;
            }
            string text = "(" + string.Join(stored.FindAll ? " AND " : " OR ", clauses.ToArray()) + ")";
            return stored.Inclusive ? text : "NOT " + text;
        }
    }
}
