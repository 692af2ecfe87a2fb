// Stand-in for Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroupSettings: the settings of
// one group, or of every group of a bar.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroupSettings
    {
        private readonly GroupAppearancesHolder _appearancesSmall = new GroupAppearancesHolder();

        public GroupStyle Style { get; set; }

        public GroupAppearancesHolder AppearancesSmall
        {
            get { return _appearancesSmall; }
        }
    }
}
