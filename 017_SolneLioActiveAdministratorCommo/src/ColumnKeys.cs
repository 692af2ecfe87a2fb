/*
 * Constant column key that marks a list's checkbox column by name.
 */
namespace SolneLio.Active_Administrator.Common
{
    public struct ColumnKeys
    {
        // Column Keys
        public const string CheckboxColumnKey = "Column 0";
    }
}
