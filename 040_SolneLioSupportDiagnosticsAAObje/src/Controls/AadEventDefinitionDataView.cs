using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    /// <summary>
    /// Data view control for displaying AA event definition details.
    /// </summary>
    public partial class AadEventDefinitionDataView : SldDataViewBase
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public AadEventDefinitionDataView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Raises the DataChanged event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);

            // Data must hold a List<AadEventDefinition>. Any other type makes this cast throw
            // InvalidCastException.
            List<AadEventDefinition> eventDefinitions = (List<AadEventDefinition>)this.Data;

            _ListViewEventDefinitions.Items.Clear();

            foreach (AadEventDefinition eventDefinition in eventDefinitions)
            {
                // Each row reads "name(code)", for example "Startup(17)". Image index 0 is the
                // first ImageList entry, as set up in the designer.
                ListViewItem listViewItem = new ListViewItem(string.Format("{0}({1})", eventDefinition.DefinitionName, 
                    eventDefinition.EventCode), 0);
                // The selection handler reads the definition back from Tag, so every row must
                // carry its definition here.
                listViewItem.Tag = eventDefinition;
                _ListViewEventDefinitions.Items.Add(listViewItem);
            }

            if (_ListViewEventDefinitions.Items.Count > 0)
            {
                // Selecting the first row raises SelectedIndexChanged, which fills the details
                // grid and the three tabs. Without this, the panel stays empty until the user
                // clicks a row.
                _ListViewEventDefinitions.Items[0].Selected = true;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// SelectedIndexChanged event handler for event definition list view.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OnListViewEventDefinitionsSelectedIndexChanged(object sender, EventArgs e)
        {
            // ListView raises SelectedIndexChanged when an item is deselected as well as when one
            // is selected. When the selection moves, the first event arrives with nothing
            // selected, so this guard keeps SelectedItems[0] from throwing.
            if (_ListViewEventDefinitions.SelectedItems.Count == 0)
            {
                return;
            }

            // Clear all lists
            _ListViewText.Items.Clear();
            // The three lists are rebuilt on every selection, so they are emptied first. Otherwise
            // rows from the previously selected definition would pile up.
            _ListViewStrings.Items.Clear();
            _ListViewProperties.Items.Clear();

            AadEventDefinition eventDefinition =
                (AadEventDefinition)_ListViewEventDefinitions.SelectedItems[0].Tag;

            // Display selected event definition in property grid
            _PropertyGridDetails.SelectedObject = eventDefinition;

            // Add properties to property list view
            foreach (AadEventDefinitionProperty property in eventDefinition.Properties)
            {
                // Image index 1 matches the second ImageList entry.
                ListViewItem listViewItem = new ListViewItem(property.PropertyCode, 1);
                listViewItem.Tag = property;
                _ListViewProperties.Items.Add(listViewItem);
            }

            // If there are any items, select the first
            if (_ListViewProperties.Items.Count > 0)
            {
                // As with the definitions list, selecting the first row raises the tab's own
                // handler, which fills its property grid.
                _ListViewProperties.Items[0].Selected = true;
            }

            // Add strings to string list view
            foreach (AadEventDefinitionString stringObj in eventDefinition.Strings)
            {
                // Each row reads "number(value)", for example "3(Door open)". Image index 2
                // matches the third ImageList entry.
                ListViewItem listViewItem = new ListViewItem(string.Format("{0}({1})",
                    stringObj.StringNumber, stringObj.StringValue), 2);
                listViewItem.Tag = stringObj;
                _ListViewStrings.Items.Add(listViewItem);
            }

            // If there are any items, select the first
            if (_ListViewStrings.Items.Count > 0)
            {
                _ListViewStrings.Items[0].Selected = true;
            }

            // Add text to text list view
            foreach (AadEventDefinitionText text in eventDefinition.Texts)
            {
                // Image index 3 matches the fourth ImageList entry. An ImageList with fewer images
                // would show no icon here.
                ListViewItem listViewItem = new ListViewItem(text.FormatText, 3);
                listViewItem.Tag = text;
                _ListViewText.Items.Add(listViewItem);
            }

            // If there are any items, select the first
            if (_ListViewText.Items.Count > 0)
            {
                _ListViewText.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// SelectedIndexChanged event handler for properties list view.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OnListViewPropertiesSelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns during the deselect half of a selection change, or after the list has been
            // cleared. In that case the grid keeps showing the last object it was given.
            if (_ListViewProperties.SelectedItems.Count == 0)
            {
                return;
            }

            _PropertyGridProperties.SelectedObject = _ListViewProperties.SelectedItems[0].Tag;
        }

        /// <summary>
        /// SelectedIndexChanged event handler for string list view.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OnListViewStringsSelectedIndexChanged(object sender, EventArgs e)
        {
            // The same deselect guard as the properties list.
            if (_ListViewStrings.SelectedItems.Count == 0)
            {
                return;
            }

            _PropertyGridStrings.SelectedObject = _ListViewStrings.SelectedItems[0].Tag;
        }

        /// <summary>
        /// SelectedIndexChanged event handler for text list view.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OnListViewTextSelectedIndexChanged(object sender, EventArgs e)
        {
            // The same deselect guard as the properties list.
            if (_ListViewText.SelectedItems.Count == 0)
            {
                return;
            }

            _PropertyGridText.SelectedObject = _ListViewText.SelectedItems[0].Tag;
        }

        #endregion
    }
}
