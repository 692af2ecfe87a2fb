namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the EventCategory of their event definition (tblEventDefinition).
    /// </summary>
    public class AaEventCategoryFilterItem : AaSelectionFilterItem<string>
    {
        public AaEventCategoryFilterItem(long reportId)
            : base(reportId, "[All Event Categories]")
        {
        }

        /// <summary>
        /// Reads the stored selection first, then the values the audit database offers.
        /// </summary>
        public override void Retrieve()
        {
            FromData(string.Join("|", AuditingData.Instance.RetrieveEventCategoryFilterItemForReport((int)ReportId)));
            LoadValues(AuditingData.Instance.RetrieveEventCategoryFilterItemValues(DatabaseServer, DatabaseInstance, UserID, Password, WindowsAuthentication));
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateEventCategoryFilterItem(this);
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            return AaFilterSql.EventDefinitionClause("EventCategory", DataText, "EventCategory", null, AddParameter);
        }
    }
}
