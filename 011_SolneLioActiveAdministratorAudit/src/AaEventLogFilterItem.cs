namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the LogName of their event definition (tblEventDefinition).
    /// </summary>
    public class AaEventLogFilterItem : AaSelectionFilterItem<string>
    {
        public AaEventLogFilterItem(long reportId)
            : base(reportId, "[All Event Logs]")
        {
        }

        /// <summary>
        /// Reads the stored selection first, then the values the audit database offers.
        /// </summary>
        public override void Retrieve()
        {
            FromData(string.Join("|", AuditingData.Instance.RetrieveEventLogFilterItemForReport((int)ReportId)));
            LoadValues(AuditingData.Instance.RetrieveEventLogFilterItemValues(DatabaseServer, DatabaseInstance, UserID, Password, WindowsAuthentication));
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateEventLogFilterItem(this);
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            return AaFilterSql.EventDefinitionClause("LogName", DataText, "EventLog", null, AddParameter);
        }
    }
}
