// Stand-in for Infragistics.Win.UltraWinExplorerBar.GroupAppearancesHolder: the appearances of a group's parts.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public class GroupAppearancesHolder
    {
        private Appearance _headerAppearance = new Appearance();

        public Appearance HeaderAppearance
        {
            get { return _headerAppearance; }
            set { _headerAppearance = value; }
        }
    }
}
