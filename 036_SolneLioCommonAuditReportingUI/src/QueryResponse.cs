/*
 * Answers a yes/no prompt can return; the delete action cancels only on No.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public enum QueryResponse
    {
        Unknown,
        Yes,
        No,
        Cancel
    }
}
