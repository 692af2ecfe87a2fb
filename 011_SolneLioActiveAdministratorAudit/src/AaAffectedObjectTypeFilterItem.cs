namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the type of the affected object: the DefinitionType of their event
    /// definition (tblEventDefinition).
    /// </summary>
    public class AaAffectedObjectTypeFilterItem : AaSelectionFilterItem<string>
    {
        public AaAffectedObjectTypeFilterItem(long reportId)
            : base(reportId, "[All Object Types]")
        {
        }

        public override void Retrieve()
        {
            FromData(AuditingData.Instance.RetrieveAffectedObjectTypeFilterItemForReport(ReportId).ToData());
            LoadValues(AuditingData.Instance.RetrieveAffectedObjectTypeFilterItemValues(DatabaseServer, DatabaseInstance, UserID, Password, WindowsAuthentication));
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateAffectedObjectTypeFilterItem(this);
            DataText = ToData();
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            return AaFilterSql.EventDefinitionClause("DefinitionType", DataText, "objectType", null, AddParameter);
        }
    }
}
