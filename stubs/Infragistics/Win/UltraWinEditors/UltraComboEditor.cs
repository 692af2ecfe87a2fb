// Stand-in for Infragistics.Win.UltraWinEditors.UltraComboEditor: a combo box of ValueListItems.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox, System.ComponentModel.ISupportInitialize
    {
        private readonly ValueListItemsCollection _items;

        public UltraComboEditor()
        {
            _items = new ValueListItemsCollection(base.Items);
        }

        public new ValueListItemsCollection Items
        {
            get { return _items; }
        }

        public new ValueListItem SelectedItem
        {
            get { return (ValueListItem)base.SelectedItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>
        /// Raised when the chosen item changes.
        /// </summary>
        public event System.EventHandler SelectionChanged
        {
            add { SelectedIndexChanged += value; }
            remove { SelectedIndexChanged -= value; }
        }
    

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>
        /// The chosen item's DataValue, or the typed text when no item is chosen. Setting it
        /// chooses the item with that value, or else types it.
        /// </summary>
        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem as ValueListItem;
                return item != null ? item.DataValue : Text;
            }
            set
            {
                foreach (ValueListItem item in _items)
                {
                    if (Equals(item.DataValue, value))
                    {
                        SelectedItem = item;
                        return;
                    }
                }
                SelectedIndex = -1;
                Text = value == null ? string.Empty : value.ToString();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Raised when the value (the chosen item) changes.
        /// </summary>
        public event System.EventHandler ValueChanged
        {
            add { SelectedIndexChanged += value; }
            remove { SelectedIndexChanged -= value; }
        }
}
}
