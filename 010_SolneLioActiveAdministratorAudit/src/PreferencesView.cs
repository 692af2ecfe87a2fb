/*
 * Hosts the preference sections of a PreferencesManager in a dialog: each PreferencesItem becomes
 * a tree node, and activating a node docks that item's section control into panContents under a
 * header label. The manager's PreferencesChanged event enables owner button 1, which starts
 * disabled. Buttons 1 and 3 both run one apply step: every section is validated first, and only if
 * all pass are they all applied, button 1 disabled again and NotifyPreferencesApplied raised. A
 * failed validation also blocks a user close of the owning dialog unless its result is Cancel.
 */
using System;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public partial class PreferencesView : UserControl, IUserDialogContents {
        private PreferencesManager _manager = null;
        /// <summary>
        /// Set by the last apply attempt and read in _owner_FormClosing to decide whether closing
        /// is cancelled.
        /// </summary>
        private bool preferencesError = false;
        private EventHandler ehPreferencesChanged;

        public PreferencesView(PreferencesManager manager) {
            InitializeComponent();
            this.ehPreferencesChanged = new EventHandler(_manager_PreferencesChanged);

            if (manager == null) {
                throw new ArgumentNullException("manager");
            }

            this._manager = manager;
            // The handler is kept in a field, and removing it before adding it leaves the manager
            // holding a single subscription.
            this._manager.PreferencesChanged -= this.ehPreferencesChanged;
            this._manager.PreferencesChanged += this.ehPreferencesChanged;
  
            // This runs before an owner exists, so any change notification raised by
            // InitializeView here finds _owner null and leaves button 1 alone.
            this.UpdateView();
        }

        private PreferencesItem _activeItem;

        /// <summary>
        /// Storing null only clears the field. Otherwise the first top-level node whose Tag equals
        /// the item is activated, which runs ultraTree_AfterActivate to show that section. With no
        /// match, the field is still set but the tree is unchanged.
        /// </summary>
        public PreferencesItem ActiveItem {
            get { return _activeItem; }
            set {
                this._activeItem = value;

                if (this._activeItem == null) {
                    return;
                }

                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in this.ultraTree.Nodes) {
                    PreferencesItem pi = node.Tag as PreferencesItem;

                    if (this._activeItem.Equals(pi)) {
                        this.ultraTree.ActiveNode = node;
                        return;
                    }
                }
            }
        }

        private void _manager_PreferencesChanged(object sender, System.EventArgs e)
        {
            if (this._owner != null)
                this._owner.SetButton1Enabled(true);
        }
        
        private void UpdateView() {
            this.ultraTree.Nodes.Clear();
			this.ultraLabel.Text = string.Empty;

            if (_manager == null) {
                return;
            }

            this.Width = 0;
            this.Height = 0;

            // Each section is reset from current settings and gets a node tagged with its item;
            // that tag is how activation and validation find the item again.
            foreach (PreferencesItem pi in _manager.Items) {
                pi.SectionView.InitializeView();

                Infragistics.Win.UltraWinTree.UltraTreeNode node = this.ultraTree.Nodes.Add(pi.SectionText, pi.SectionText);
                node.Tag = pi;

                node.LeftImages.Clear();
                node.LeftImages.Add(Properties.Resources.preferences_16);

                if (pi.SectionView.Control.Width > this.Width)
                {
                    this.Width = pi.SectionView.Control.Width;
                }

                if (pi.SectionView.Control.Height > this.Height)
                {
                    this.Height = pi.SectionView.Control.Height;
                }
            }

	        this.Width = 564;
			this.Height = 512;

            this.ultraTree.Focus();

            // Activating node 0 runs ultraTree_AfterActivate, so the first section shows on open;
            // with no items the panel stays empty and the label blank.
            if (this.ultraTree.Nodes.Count > 0) {
                this.ultraTree.SelectedNodes.Clear();
                this.ultraTree.ActiveNode = this.ultraTree.Nodes[0];

                this.ultraTree.Nodes[0].Selected = true;
            }
        }

        #region IUserDialogContents Members

        string IUserDialogContents.Title {
            get {
                return Properties.Resources.PreferencesDialogTitle;
            }
        }

        UserDialogButtons IUserDialogContents.Buttons {
            get {
                return UserDialogButtons.OKCancelApply;
            }
        }

        Control IUserDialogContents.View {
            get {
                return this;
            }
        }

        private UserDialog _owner;

        /// <summary>
        /// Can run once; a second owner throws NotSupportedException. Button 1 starts disabled
        /// until a section reports a change, and the button 1, button 3 and closing events are
        /// hooked here.
        /// </summary>
        private void SetOwner(UserDialog userDialog) {
            if (userDialog == null) {
                throw new ArgumentNullException("userDialog");
            }

            if (_owner != null) {
                throw new System.NotSupportedException("IUserDialogContents already has an owner.");
            }

            _owner = userDialog;
            _owner.SetButton1Enabled(false);
            _owner.SetButton2Enabled(true);
            _owner.SetButton3Enabled(true);
            _owner.Button1Clicked += new Action<IButtonControl>(_owner_Button1Clicked);
            _owner.Button3Clicked += new Action<IButtonControl>(_owner_Button3Clicked);
            _owner.FormClosing += new FormClosingEventHandler(_owner_FormClosing);
        }

        private void _owner_FormClosing(object sender, FormClosingEventArgs e) {
            if (this._owner.DialogResult == DialogResult.Cancel) {
                return;
            }

            // Closes for any reason other than UserClosing or None are let through.
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None) {
                return;
            }

            e.Cancel = this.preferencesError;
        }

        /// <summary>
        /// Button 3 runs the same validate-and-apply step as button 1.
        /// </summary>
        private void _owner_Button3Clicked(IButtonControl obj) {
            this._owner_Button1Clicked(obj);
        }

        private void _owner_Button1Clicked(IButtonControl obj) {
            // Reset on each attempt, so one successful apply lets the dialog close again.
            this.preferencesError = false;

            // Validation finishes before anything is applied: if the second of three sections
            // fails, none is applied. The failing section's node is activated, its message shown,
            // and the method returns.
            foreach(PreferencesItem item in _manager.Items)
            {
                if (!item.SectionView.ValidatePreferences())
                {
                    this.preferencesError = true;

                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in ultraTree.Nodes)
                    {
                        PreferencesItem pi = node.Tag as PreferencesItem;

                        // The node is matched by SectionText, ignoring case under the current
                        // culture; the first match wins.
                        if (pi.SectionText.Equals(item.SectionText, StringComparison.CurrentCultureIgnoreCase))
                        {
                            this.ultraTree.SelectedNodes.Clear();
                            node.Selected = true;

                            this.ultraTree.ActiveNode = node;
                            break;
                        }
                    }

                    MessageBox.Show(this._owner, item.SectionView.InvalidPreferencesMessage, this._owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
            }

            foreach (PreferencesItem item in _manager.Items)
            {
                item.SectionView.ApplyPreferences();
            }

            this._owner.SetButton1Enabled(false);

            this._manager.NotifyPreferencesApplied();
        }

        UserDialog IUserDialogContents.Owner {
            set {
                this.SetOwner(value);
            }
        }

        bool IUserDialogContents.IsValid() {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        /// <summary>
        /// Marks the newly active node with the arrow icon. ultraTree_BeforeActivate has already
        /// restored the plain icon on the previously selected node, which must happen before the
        /// selection is cleared here.
        /// </summary>
        private void ultraTree_AfterActivate(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e) {
            this.ultraTree.SelectedNodes.Clear();
            e.TreeNode.Selected = true;

            e.TreeNode.LeftImages.Clear();
            e.TreeNode.LeftImages.Add(Properties.Resources.arrow_right_green_16);

            PreferencesItem pi = e.TreeNode.Tag as PreferencesItem;

            pi.SectionView.Control.Dock = DockStyle.Fill;

            this.ultraLabel.Text = pi.SectionText;

            // The panel holds one section at a time; Controls.Clear removes the previous section's
            // control without disposing it, so that control can be shown again later.
            this.panContents.Controls.Clear();
            this.panContents.Controls.Add(pi.SectionView.Control);            
        }

        private void ultraTree_BeforeActivate(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            // During the first activation from UpdateView nothing is selected, so there is no icon
            // to restore.
            if (this.ultraTree.SelectedNodes.Count == 0)
                return;

            this.ultraTree.SelectedNodes[0].LeftImages.Clear();
            this.ultraTree.SelectedNodes[0].LeftImages.Add(Properties.Resources.preferences_16);
        }
    }
}
