/*
 * Text of two toolbar items: the "All Domains" scope and an option not to enumerate Group Policy
 * links.
 */
namespace SolneLio.Active_Administrator.Common
{
    public struct ToolbarItems
    {
        public const string AllDomains                              = "All Domains";
        public const string DoNotEnumerateGroupPolicyLinks          = "Do Not Enumerate Group Policy Links";
    }
}
