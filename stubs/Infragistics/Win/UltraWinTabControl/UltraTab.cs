// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTab: a tab of the tab control with its page.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTab : KeyedSubObjectBase
    {
        private UltraTabPageControl _tabPage;
        internal UltraTabControl Control;

        public UltraTab()
        {
            _tabPage = new UltraTabPageControl();
            _tabPage.Tab = this;
        }

        public string Text
        {
            get { return _tabPage.Text; }
            set { _tabPage.Text = value; }
        }

        /// <summary>
        /// Setting a page (as a designer does) makes it this tab's page; its text stays the tab's.
        /// </summary>
        public UltraTabPageControl TabPage
        {
            get { return _tabPage; }
            set
            {
                value.Text = _tabPage.Text;
                _tabPage = value;
                _tabPage.Tab = this;
            }
        }

        /// <summary>
        /// Selecting a tab shows its page; it stays false while the tab is not on a control.
        /// </summary>
        public bool Selected
        {
            get { return Control != null && Control.SelectedTab == _tabPage; }
            set
            {
                if (value && Control != null)
                {
                    Control.SelectedTab = _tabPage;
                    Control.ReportSelectedTab();
                }
            }
        }

        /// <summary>
        /// The active tab is the selected one in this stand-in.
        /// </summary>
        public bool Active
        {
            get { return Selected; }
            set { Selected = value; }
        }
    

        /// <summary>
        /// A tab stands for its page where a tab page is asked for (as for SelectedTab).
        /// </summary>
        public static implicit operator System.Windows.Forms.TabPage(UltraTab tab)
        {
            return tab == null ? null : tab.TabPage;
        }
}
}
