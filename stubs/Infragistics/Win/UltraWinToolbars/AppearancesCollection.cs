// Stand-in for Infragistics.Win.UltraWinToolbars.AppearancesCollection: the appearance a tool shows in one size (small or large).
namespace Infragistics.Win.UltraWinToolbars
{
    public class AppearancesCollection
    {
        private Appearance _appearance = new Appearance();

        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; }
        }

        /// <summary>
        /// The appearance of the tool where it shows on a menu.
        /// </summary>
        public Appearance AppearanceOnMenu { get; set; }
    }
}
