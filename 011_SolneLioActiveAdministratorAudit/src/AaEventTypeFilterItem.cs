namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the EventType of their event definition (tblEventDefinition).
    /// </summary>
    public class AaEventTypeFilterItem : AaSelectionFilterItem<string>
    {
        public AaEventTypeFilterItem(long reportId)
            : base(reportId, "[All Event Types]")
        {
        }

        /// <summary>
        /// Reads the stored selection first, then the values the audit database offers.
        /// </summary>
        public override void Retrieve()
        {
            FromData(string.Join("|", AuditingData.Instance.RetrieveEventTypeFilterItemForReport(ReportId)));
            LoadValues(AuditingData.Instance.RetrieveEventTypeFilterItemValues(DatabaseServer, DatabaseInstance, UserID, Password, WindowsAuthentication));
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateEventTypeFilterItem(this);
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            return AaFilterSql.EventDefinitionClause("EventType", DataText, "EventType", null, AddParameter);
        }
    }
}
