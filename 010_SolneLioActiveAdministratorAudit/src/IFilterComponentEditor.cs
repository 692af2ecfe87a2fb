using System.Windows.Forms;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// A control that edits one filter component in the report filter dialog.
    /// </summary>
    public interface IFilterComponentEditor
    {
        bool IsValid { get; }
        string InvalidMessage { get; }
        Control ViewControl { get; }
        void RefreshView(FilterComponent filterComponent);
    }
}
