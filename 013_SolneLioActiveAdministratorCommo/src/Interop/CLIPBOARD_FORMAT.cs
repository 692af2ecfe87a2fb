/*
 * Holds the clipboard format name for directory object selection lists.
 */
namespace SolneLio.Active_Administrator.Common.UI.Interop
{
    internal class CLIPBOARD_FORMAT
    {
        public const string CFSTR_DSOP_DS_SELECTION_LIST = "CFSTR_DSOP_DS_SELECTION_LIST";
    }
}
