using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using SolneLio.Common.AuditReporting;
using Al = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources;
using Ip = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public partial class AffectedObjectLocationFilterItemEditor : UserControl, IFilterComponentEditor
    {
        /// <summary>
        /// The item every action handler works on, read through FilterItem; it stays null until
        /// FilterItem or RefreshView assigns it.
        /// </summary>
        private AaAffectedObjectLocationFilterItem _filterItem;

        public AffectedObjectLocationFilterItemEditor()
        {
            InitializeComponent();
        }

        public AaAffectedObjectLocationFilterItem FilterItem
        {
            get { return _filterItem; }
            set
            {
                _filterItem = value;
                // Both view callbacks go to the action on every assignment, so RefreshView also
                // rebuilds the view through this path.
                ViewAffectedObjectLocationFilterDetailsAction.Execute(ClearAffectedObjectFilterView,
                    SetAffectedObjectFilterView, _filterItem);
            }
        }

        private void ClearAffectedObjectFilterView()
        {
            ultraOptionSet.CheckedIndex = -1;
            ultraListView.Items.Clear();
        }

        /// <summary>
        /// AllSelected is tested before Inclusive, so an item with both flags true shows index 0,
        /// not 1.
        /// </summary>
        private void SetAffectedObjectFilterView(AaAffectedObjectLocationFilterItem filterItem)
        {
            if (filterItem == null) throw new ArgumentNullException("filterItem");

            if (filterItem.AllSelected)
            {
                ultraOptionSet.CheckedIndex = 0;
            }
            else if (filterItem.Inclusive)
            {
                ultraOptionSet.CheckedIndex = 1;
            }
            else
            {
                ultraOptionSet.CheckedIndex = 2;
            }

            foreach (AaAffectedObjectLocationFilterItemValue value in filterItem.Values)
            {
                // The distinguished name serves as both key and text, while Tag keeps the value
                // object that the check handler later passes to the select and unselect actions.
                UltraListViewItem listViewItem = ultraListView.Items.Add(value.DistinguishedName, value.DistinguishedName);
                listViewItem.Tag = value;
                listViewItem.Appearance.Image = Ip.document_into_16;
                // A value starts checked only when its name is found in SelectedValues; otherwise
                // it is left in the list's default state.
                if (filterItem.SelectedValues.Contains(value.DistinguishedName))
                {
                    listViewItem.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Runs after the inclusive action; it differs from the exclusive variant only in which
        /// action calls it.
        /// </summary>
        private void ShowFilterItemAsInclusive()
        {
            ultraListView.Enabled = true;

            // This will ensure that the focus is out of the way. 
            ultraListView.Focus();
            ultraOptionSet.Focus();
        }

        private void ShowFilterItemAsExclusive()
        {
            ultraListView.Enabled = true;

            // This will ensure that the focus is out of the way. 
            ultraListView.Focus();
            ultraOptionSet.Focus();
        }

        private void ShowFilterItemAsAllSelected()
        {
            // Disabling the list also disables both links, through ultraListView_EnabledChanged.
            ultraListView.Enabled = false;
            
            // This will ensure that the focus is out of the way. 
            ultraListView.Focus();
            ultraOptionSet.Focus();
        }

        private void ultraOptionSet_ValueChanged(object sender, EventArgs e)
        {
            // A separate if, not an else-if, handles index 0; an index of -1 after
            // ClearAffectedObjectFilterView matches no branch, so no action runs.
            if (ultraOptionSet.CheckedIndex == 0)
            {
                SetAffectedObjectLocationFilterAllSelectedAction.Execute(FilterItem, ShowFilterItemAsAllSelected);
            }
            
            if (ultraOptionSet.CheckedIndex == 1)
            {
                SetAffectedObjectLocationFilterInclusiveAction.Execute(FilterItem, ShowFilterItemAsInclusive);
            }
            else if (ultraOptionSet.CheckedIndex == 2)
            {
                SetAffectedObjectLocationFilterExclusiveAction.Execute(FilterItem, ShowFilterItemAsExclusive);
            }
        }

        private void ultraListView_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.CheckState == CheckState.Checked)
            {
                // The as cast yields null for an item whose Tag is not a filter value.
                SelectAffectedObjectLocationFilterValueAction.Execute(FilterItem, e.Item.Tag as AaAffectedObjectLocationFilterItemValue,
                    ShowFilterValueSelected);
            }
            else
            {
                UnselectAffectedObjectLocationFilterValueAction.Execute(FilterItem, e.Item.Tag as AaAffectedObjectLocationFilterItemValue,
                    ShowFilterValueUnselected);
            }
        }

        /// <summary>
        /// Empty, so the item's check box is the only display of the selection.
        /// </summary>
        private void ShowFilterValueSelected(AaAffectedObjectLocationFilterItemValue value)
        {
        }

        private void ShowFilterValueUnselected(AaAffectedObjectLocationFilterItemValue value)
        {
        }

        #region IFilterComponentEditor

        bool IFilterComponentEditor.IsValid
        {
            get
            {
                // Index 0 is always valid; for 1 or 2, for example with three listed items and
                // none checked, the loop finds nothing and returns false.
                if (ultraOptionSet.CheckedIndex != 0)
                {
                    foreach (UltraListViewItem item in ultraListView.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                return true;
                
            }
        }

        string IFilterComponentEditor.InvalidMessage
        {
            get { return Al.InvalidAffectedObjectLocationMessage; }
        }

        Control IFilterComponentEditor.ViewControl
        {
            get { return this; }
        }

        void IFilterComponentEditor.RefreshView(FilterComponent filterComponent)
        {
            // The direct cast throws InvalidCastException if the component is not an
            // AaAffectedObjectLocationFilterItem.
            FilterItem = (AaAffectedObjectLocationFilterItem)filterComponent;
        }

        #endregion

        private void SelectAllClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets each item in turn, so the check-state handler runs once for each item whose
            // state changes.
            foreach (UltraListViewItem listViewItem in ultraListView.Items)
            {
                listViewItem.CheckState = CheckState.Checked;
            }
        }

        private void ClearAllClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraListViewItem listViewItem in ultraListView.Items)
            {
                listViewItem.CheckState = CheckState.Unchecked;
            }
        }

        private void ultraListView_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps both links enabled exactly when the list is, so they are unavailable while
            // index 0 is chosen.
            lnkClearAll.Enabled = ultraListView.Enabled;
            lnkSelectAll.Enabled = ultraListView.Enabled;
        }
    }
}
