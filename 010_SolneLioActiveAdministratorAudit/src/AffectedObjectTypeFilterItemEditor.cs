/*
 * Provides an editor panel for an affected-object-type filter item, with a three-way mode choice
 * (all types, include selected, exclude selected) and a checkable list of the item's values.
 * Assigning FilterItem, directly or through RefreshView, runs a view action with a clearing and a
 * filling callback that rebuild the option set and list from the item. User changes go the other
 * way: option and checkbox events pass the stored item to the matching filter action, which
 * receives Show* callbacks that adjust the list's enabled state. The host reads IsValid and
 * InvalidMessage and embeds the control via ViewControl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class AffectedObjectTypeFilterItemEditor : UserControl, IFilterComponentEditor
    {
        #region Data Members

        /// <summary>
        /// The item last assigned through FilterItem or RefreshView; every option-set and checkbox
        /// handler passes this instance to the filter actions.
        /// </summary>
        AaAffectedObjectTypeFilterItem _filterItem;

        private System.ComponentModel.IContainer components;
        private UltraListView ultraListView;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet;
        private Panel panel1;
        private LinkLabel lnkClearAll;
        private LinkLabel lnkSelectAll;

        #endregion

        #region Constructor

        public AffectedObjectTypeFilterItemEditor()
        {
            InitializeComponent();
        }

        #endregion

        #region FilterItem

        public AaAffectedObjectTypeFilterItem FilterItem
        {
            get { return _filterItem; }

            set
            {
                _filterItem = value;

                // The field is set first so the callbacks and later event handlers work on the new
                // item; the action gets both the reset and the fill callback along with that item.
                ViewAffectedObjectTypeFilterDetailsAction.Execute(
                    new UntypedMethodInvoker(ClearAffectedObjectFilterView),
                    new TypedMethodInvoker<AaAffectedObjectTypeFilterItem>(SetAffectedObjectFilterView), _filterItem);
            }
        }

        /// <summary>
        /// Leaves no mode chosen (index -1) and an empty list; in that state IsValid returns false
        /// because no item can be checked.
        /// </summary>
        void ClearAffectedObjectFilterView()
        {
            this.ultraOptionSet.CheckedIndex = -1;
            this.ultraListView.Items.Clear();
        }

        /// <summary>
        /// Maps the item onto the option order fixed in InitializeComponent: AllSelected gives 0
        /// (Include All Types), otherwise Inclusive gives 1 and non-inclusive gives 2.
        /// </summary>
        void SetAffectedObjectFilterView(AaAffectedObjectTypeFilterItem filterItem)
        {
            if (filterItem == null)
                throw new ArgumentNullException("filterItem");

            if (filterItem.AllSelected)
            {
                this.ultraOptionSet.CheckedIndex = 0;
            }
            else
            {
                if (filterItem.Inclusive)
                {
                    this.ultraOptionSet.CheckedIndex = 1;
                }
                else
                {
                    this.ultraOptionSet.CheckedIndex = 2;
                }
            }

            // dynamic loop puts the applicable object types into the list view

            foreach (string value in filterItem.Values)
            {
                // The value serves as key and text and is also kept in Tag, which the check
                // handler reads back; all values are listed, and only those found in
                // SelectedValues start checked.
                UltraListViewItem item = ultraListView.Items.Add(value, value);
                item.Tag = value;
                item.Appearance.Image = Properties.Resources.document_into_16;

                if (filterItem.SelectedValues.Contains(value))
                {
                    item.CheckState = System.Windows.Forms.CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Inclusive and exclusive modes both re-enable the list; the two focus calls leave focus
        /// on the option set.
        /// </summary>
        void ShowFilterItemAsInclusive()
        {
            this.ultraListView.Enabled = true;
            this.ultraListView.Focus();
            this.ultraOptionSet.Focus();
        }

        void ShowFilterItemAsExclusive()
        {
            this.ultraListView.Enabled = true;
            this.ultraListView.Focus();
            this.ultraOptionSet.Focus();
        }

        /// <summary>
        /// Disabling the list also disables Select All and Clear All through
        /// ultraListView_EnabledChanged.
        /// </summary>
        void ShowFilterItemAsAllSelected()
        {
            this.ultraListView.Enabled = false;
            this.ultraListView.Focus();
            this.ultraOptionSet.Focus();
        }

        /// <summary>
        /// Dispatches on option position: 0 all types, 1 include, 2 exclude; index -1 after a reset
        /// matches none, so no action runs.
        /// </summary>
        private void ultraOptionSet_ValueChanged(object sender, EventArgs e)
        {
            if (ultraOptionSet.CheckedIndex == 0)
                SetAffectedObjectTypeFilterAllSelectedAction.Execute(FilterItem,
                                                                         new UntypedMethodInvoker(
                                                                             ShowFilterItemAsAllSelected));
            if (ultraOptionSet.CheckedIndex == 1)
                SetAffectedObjectTypeFilterInclusiveAction.Execute(FilterItem,
                                                                       new UntypedMethodInvoker(
                                                                           ShowFilterItemAsInclusive));
            else if (ultraOptionSet.CheckedIndex == 2)
                SetAffectedObjectTypeFilterExclusiveAction.Execute(FilterItem,
                                                                       new UntypedMethodInvoker(
                                                                           ShowFilterItemAsExclusive));
        }

        /// <summary>
        /// The value comes from the Tag set when the list was filled; Checked selects it on the
        /// filter item, any other state unselects it.
        /// </summary>
        private void ultraListView_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.CheckState == CheckState.Checked)
            {
                SelectAffectedObjectTypeFilterValueAction.Execute(FilterItem, e.Item.Tag as string,
                                                     new TypedMethodInvoker<string>(ShowFilterValueSelected));
            }
            else
            {
                UnselectAffectedObjectTypeFilterValueAction.Execute(FilterItem, e.Item.Tag as string,
                                                     new TypedMethodInvoker<string>(ShowFilterValueUnselected));
            }
        }

        void ShowFilterValueSelected(string value)
        {
            // nothing to do
        }

        void ShowFilterValueUnselected(string value)
        {
            // nothing to do
        }

        #endregion

        #region IFilterComponentEditor Members

        /// <summary>
        /// Mode 0 is valid whatever is checked; any other index, including -1, needs at least one
        /// checked item, so Include Selected Types with nothing checked returns false.
        /// </summary>
        bool IFilterComponentEditor.IsValid
        {
            get 
            {
                if (this.ultraOptionSet.CheckedIndex != 0)
                {
                    foreach (UltraListViewItem item in ultraListView.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                            return true;
                    }

                    return false;
                }

                return true; 
            }
        }

        string IFilterComponentEditor.InvalidMessage
        {
            get
            {
                return Properties.Resources.InvalidAffectedObjectTypeMessage;
            }
        }

        System.Windows.Forms.Control IFilterComponentEditor.ViewControl
        {
            get
            {
                return this;
            }
        }

        void IFilterComponentEditor.RefreshView(FilterComponent filterComponent)
        {
            // The cast throws InvalidCastException for any other FilterComponent type; going
            // through the property rebuilds the whole view.
            this.FilterItem = (AaAffectedObjectTypeFilterItem)filterComponent;
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Acts only on the list's check states, not on the filter item directly.
        /// </summary>
        private void SelectAllClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraListViewItem item in ultraListView.Items)
                item.CheckState = CheckState.Checked;
        }

        private void ClearAllClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraListViewItem item in ultraListView.Items)
                item.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Keeps both links usable exactly when the list is, so checks cannot be changed while all
        /// types are included.
        /// </summary>
        private void ultraListView_EnabledChanged(object sender, EventArgs e)
        {
            lnkClearAll.Enabled = ultraListView.Enabled;
            lnkSelectAll.Enabled = ultraListView.Enabled;
        }

        #endregion

        #region Disposal

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Option items are added in the order the handlers rely on (0 all, 1 include, 2 exclude).
        /// Controls are added with the Fill list first, so the later top option set and bottom
        /// panel dock first and the list takes the space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            this.ultraListView = new UltraListView();
            this.ultraOptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panel1 = new Panel();
            this.lnkClearAll = new LinkLabel();
            this.lnkSelectAll = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraListView
            // 
            this.ultraListView.Dock = DockStyle.Fill;
            this.ultraListView.Location = new Point(3, 37);
            this.ultraListView.MainColumn.AllowSorting = DefaultableBoolean.True;
            this.ultraListView.MainColumn.DataType = typeof(string);
            this.ultraListView.MainColumn.Text = "Object Types";
            this.ultraListView.MainColumn.Width = 480;
            this.ultraListView.Name = "ultraListView";
            this.ultraListView.Size = new Size(589, 413);
            this.ultraListView.TabIndex = 1;
            this.ultraListView.View = UltraListViewStyle.Details;
            this.ultraListView.ViewSettingsDetails.AllowColumnMoving = false;
            this.ultraListView.ViewSettingsDetails.AllowColumnSorting = false;
            this.ultraListView.ViewSettingsDetails.CheckBoxStyle = CheckBoxStyle.CheckBox;
            this.ultraListView.ViewSettingsDetails.ColumnHeaderStyle = HeaderStyle.WindowsXPCommand;
            this.ultraListView.ViewSettingsDetails.FullRowSelect = true;
            this.ultraListView.EnabledChanged += new EventHandler(this.ultraListView_EnabledChanged);
            this.ultraListView.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(this.ultraListView_ItemCheckStateChanged);
            // 
            // ultraOptionSet
            // 
            this.ultraOptionSet.BorderStyle = UIElementBorderStyle.None;
            this.ultraOptionSet.Dock = DockStyle.Top;
            this.ultraOptionSet.ItemOrigin = new Point(4, 0);
            valueListItem1.DataValue = "Default";
            valueListItem1.DisplayText = "Include All Types";
            valueListItem2.DataValue = "Include";
            valueListItem2.DisplayText = "Include Selected Types";
            valueListItem3.DataValue = "Exclude";
            valueListItem3.DisplayText = "Exclude Selected Types";
            this.ultraOptionSet.Items.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSet.ItemSpacingHorizontal = 20;
            this.ultraOptionSet.ItemSpacingVertical = 20;
            this.ultraOptionSet.Location = new Point(3, 3);
            this.ultraOptionSet.Name = "ultraOptionSet";
            this.ultraOptionSet.Size = new Size(589, 34);
            this.ultraOptionSet.TabIndex = 0;
            this.ultraOptionSet.ValueChanged += new EventHandler(this.ultraOptionSet_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkClearAll);
            this.panel1.Controls.Add(this.lnkSelectAll);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(3, 450);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(589, 28);
            this.panel1.TabIndex = 2;
            // 
            // lnkClearAll
            // 
            this.lnkClearAll.AutoSize = true;
            this.lnkClearAll.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkClearAll.Location = new Point(60, 3);
            this.lnkClearAll.Name = "lnkClearAll";
            this.lnkClearAll.Size = new Size(45, 13);
            this.lnkClearAll.TabIndex = 1;
            this.lnkClearAll.TabStop = true;
            this.lnkClearAll.Text = "Clear All";
            this.lnkClearAll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ClearAllClicked);
            // 
            // lnkSelectAll
            // 
            this.lnkSelectAll.AutoSize = true;
            this.lnkSelectAll.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkSelectAll.Location = new Point(3, 3);
            this.lnkSelectAll.Name = "lnkSelectAll";
            this.lnkSelectAll.Size = new Size(51, 13);
            this.lnkSelectAll.TabIndex = 0;
            this.lnkSelectAll.TabStop = true;
            this.lnkSelectAll.Text = "Select All";
            this.lnkSelectAll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectAllClicked);
            // 
            // AffectedObjectTypeFilterItemEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraListView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraOptionSet);
            this.Name = "AffectedObjectTypeFilterItemEditor";
            this.Padding = new Padding(3);
            this.Size = new Size(595, 481);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
