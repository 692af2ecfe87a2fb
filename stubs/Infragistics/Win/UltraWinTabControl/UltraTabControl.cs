// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabControl: a tab control of keyed tabs that
// reports the newly selected tab.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        private readonly UltraTabsCollection _tabs;
        private UltraTab _reportedTab;
        private UltraTabSharedControlsPage _sharedControlsPage;

        public UltraTabControl()
        {
            _tabs = new UltraTabsCollection(this);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabsCollection Tabs
        {
            get { return _tabs; }
        }

        /// <summary>
        /// The page of the controls shared by all tabs; it is not shown as a tab of its own.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return _sharedControlsPage; }
            set
            {
                _sharedControlsPage = value;
                TabPages.Remove(value);
            }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ReportSelectedTab();
        }

        /// <summary>
        /// Raises SelectedTabChanged once per change of the selected tab; a control without a
        /// window raises no SelectedIndexChanged, so selecting a tab reports it here as well.
        /// </summary>
        internal void ReportSelectedTab()
        {
            UltraTabPageControl page = SelectedTab as UltraTabPageControl;
            UltraTab tab = page == null ? null : page.Tab;
            if (tab == _reportedTab)
            {
                return;
            }
            _reportedTab = tab;
            if (SelectedTabChanged != null)
            {
                SelectedTabChanged(this, new SelectedTabChangedEventArgs(tab));
            }
        }
    }
}
