// Stand-in for Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup: a group of the bar, with
// its header text and the container it shows while active.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroup : KeyedSubObjectBase
    {
        private readonly UltraExplorerBarGroupSettings _settings = new UltraExplorerBarGroupSettings();
        internal UltraExplorerBar Bar;

        public string Text { get; set; }

        public UltraExplorerBarContainerControl Container { get; set; }

        public UltraExplorerBarGroupSettings Settings
        {
            get { return _settings; }
        }

        /// <summary>
        /// Setting it true makes this the bar's active group, which shows its container; it stays
        /// false while the group is on no bar.
        /// </summary>
        public bool Active
        {
            get { return Bar != null && Bar.ActiveGroup == this; }
            set
            {
                if (value && Bar != null)
                {
                    Bar.ActiveGroup = this;
                }
            }
        }
    }
}
