// Stand-in for Infragistics.Win.UltraWinToolbars.SharedProps: the settings a tool shares with all
// its instances on toolbars and menus.
namespace Infragistics.Win.UltraWinToolbars
{
    public class SharedProps
    {
        public SharedProps()
        {
            Enabled = true;
            Visible = true;
        }

        public bool Visible { get; set; }

        public bool Enabled { get; set; }
    

        private readonly AppearancesCollection _appearancesSmall = new AppearancesCollection();
        private readonly AppearancesCollection _appearancesLarge = new AppearancesCollection();

        public string Caption { get; set; }

        public ToolDisplayStyle DisplayStyle { get; set; }

        public AppearancesCollection AppearancesSmall
        {
            get { return _appearancesSmall; }
        }

        public AppearancesCollection AppearancesLarge
        {
            get { return _appearancesLarge; }
        }

        public string ToolTipText { get; set; }

        public bool Spring { get; set; }

        public int Width { get; set; }
}
}
