// Stand-in for Infragistics.Win.UltraWinTree.UltraTreeColumnSettings: the column settings of a tree.
namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeColumnSettings
    {
        public DefaultableBoolean AllowSorting { get; set; }
    }
}
