// Stand-in for Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar: a navigation pane that shows
// the container of its active group above a button per group; clicking a button activates that
// group and raises GroupClick.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private readonly UltraExplorerBarGroupsCollection _groups;
        private readonly UltraExplorerBarGroupSettings _groupSettings = new UltraExplorerBarGroupSettings();
        private UltraExplorerBarGroup _activeGroup;

        public UltraExplorerBar()
        {
            _groups = new UltraExplorerBarGroupsCollection(this);
            ShowDefaultContextMenu = true;
            NavigationAllowGroupReorder = true;
        }

        public event GroupClickEventHandler GroupClick;

        public UltraExplorerBarGroupsCollection Groups
        {
            get { return _groups; }
        }

        public UltraExplorerBarGroupSettings GroupSettings
        {
            get { return _groupSettings; }
        }

        public UltraExplorerBarStyle Style { get; set; }

        public bool NavigationAllowGroupReorder { get; set; }

        public bool ShowDefaultContextMenu { get; set; }

        public IUIElementCreationFilter CreationFilter { get; set; }

        /// <summary>
        /// The group whose container is shown; the other groups' containers are hidden. The bar
        /// lays its containers out once it is created (shown).
        /// </summary>
        public UltraExplorerBarGroup ActiveGroup
        {
            get { return _activeGroup; }
            set
            {
                _activeGroup = value;
                if (IsHandleCreated)
                {
                    ShowActiveContainer();
                }
            }
        }

        private void ShowActiveContainer()
        {
            foreach (UltraExplorerBarGroup group in _groups)
            {
                if (group.Container != null && group != _activeGroup)
                {
                    group.Container.Visible = false;
                }
            }
            if (_activeGroup != null && _activeGroup.Container != null)
            {
                _activeGroup.Container.Dock = DockStyle.Fill;
                _activeGroup.Container.BringToFront();
                _activeGroup.Container.Visible = true;
            }
        }

        /// <summary>
        /// Shows the first group when none was made active.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_activeGroup == null && _groups.Count > 0)
            {
                _activeGroup = _groups[0];
            }
            ShowActiveContainer();
        }

        /// <summary>
        /// This stand-in opens no pop-up task pane, so collapsing finds nothing open; true when the
        /// action is known.
        /// </summary>
        public bool PerformAction(UltraExplorerBarAction action)
        {
            return action == UltraExplorerBarAction.CollapseTaskPane || action == UltraExplorerBarAction.ExpandTaskPane;
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        internal void AddGroupHeader(UltraExplorerBarGroup group)
        {
            Button header = new Button();
            header.Text = group.Text;
            header.UseMnemonic = false;
            header.Image = group.Settings.AppearancesSmall.HeaderAppearance.Image as System.Drawing.Image;
            header.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            header.Dock = DockStyle.Bottom;
            header.Height = 28;
            header.Click += (s, e) =>
            {
                ActiveGroup = group;
                if (GroupClick != null)
                {
                    GroupClick(this, new GroupEventArgs(group));
                }
            };
            Controls.Add(header);
            // Later groups stack below earlier ones, as the designer lists them top to bottom.
            header.SendToBack();
        }
    }
}
