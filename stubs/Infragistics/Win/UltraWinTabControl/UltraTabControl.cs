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
    

        private readonly System.Collections.Generic.List<Control> _sharedControls = new System.Collections.Generic.List<Control>();
        private UltraTabControlStyle _style;

        public new Appearance Appearance { get; set; }

        /// <summary>
        /// ButtonsOnly shows the tabs as buttons.
        /// </summary>
        public UltraTabControlStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                base.Appearance = value == UltraTabControlStyle.ButtonsOnly ? TabAppearance.Buttons : TabAppearance.Normal;
            }
        }

        /// <summary>
        /// The controls shown on every tab; kept here.
        /// </summary>
        public System.Collections.Generic.List<Control> SharedControls
        {
            get { return _sharedControls; }
        }

        public ViewStyle ViewStyle { get; set; }

        /// <summary>
        /// Where the tabs stand: TopLeft/TopRight at the top, BottomLeft/BottomRight at the bottom,
        /// LeftTop/LeftBottom on the left, RightTop/RightBottom on the right.
        /// </summary>
        public Infragistics.Win.UltraWinTabs.TabOrientation TabOrientation
        {
            get { return _tabOrientation; }
            set
            {
                _tabOrientation = value;
                string name = value.ToString();
                Alignment = name.StartsWith("Bottom") ? TabAlignment.Bottom : name.StartsWith("Left") ? TabAlignment.Left : name.StartsWith("Right") ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        private Infragistics.Win.UltraWinTabs.TabOrientation _tabOrientation;

        public Infragistics.Win.UltraWinTabs.TextOrientation TextOrientation { get; set; }
}
}
