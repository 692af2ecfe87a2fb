namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the location of the affected object: its ParentOU property
    /// (tblAlertLogProperty, tblDistinctProperty), matched by distinguished name.
    /// </summary>
    public class AaAffectedObjectLocationFilterItem : AaSelectionFilterItem<AaAffectedObjectLocationFilterItemValue>
    {
        public AaAffectedObjectLocationFilterItem(long reportId)
            : base(reportId, "[All Locations]")
        {
        }

        /// <summary>
        /// The store returns only the selected locations, so they are read back as included.
        /// </summary>
        public override void Retrieve()
        {
            FromData(string.Join("|", new System.Collections.Generic.List<string>(AuditingData.Instance.RetrieveAffectedObjectLocationFilterItemForReport(ReportId)).ToArray()));
            LoadValues(AuditingData.Instance.RetrieveAffectedObjectLocationValues(DatabaseServer, DatabaseInstance, UserID, Password, WindowsAuthentication));
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateAffectedObjectLocationFilterItem(this);
            DataText = ToData();
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            bool inclusive;
            string list = AaFilterSql.ParameterList(DataText, "location", null, AddParameter, out inclusive);
            if (list.Length == 0)
            {
                return string.Empty;
            }
            return string.Format("a.AlertLogID {0}IN (SELECT alp.AlertLogID FROM tblAlertLogProperty alp INNER JOIN tblDistinctProperty dp ON dp.DistinctPropertyID = alp.DistinctPropertyID WHERE dp.PropertyCode = 'ParentOU' AND dp.PropertyValue IN {1})", inclusive ? string.Empty : "NOT ", list);
        }
    }
}
