namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Image indexes of the alert tree's image list, in the order of its images.
    /// </summary>
    public enum AsmIcon
    {
        AlertConditionSets = 0,
        AlertConditionSet = 1,
        CondtionEmailFolder = 2,
        ConditionEmailItem = 3,
        ConditionFilterFolder = 4,
        ConditionFilter = 5,
        ConditionEventItem = 6,
        ConditionBodyFolder = 7
    }
}
