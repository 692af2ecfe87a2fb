// Stand-in for Infragistics.Win.UltraWinEditors.UltraOptionSet: a set of option (radio) buttons,
// one per item, of which at most one is checked. Value is the checked item's DataValue; setting it
// checks the item with that value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraOptionSet : Panel, System.ComponentModel.ISupportInitialize
    {
        private readonly ComboBox _store = new ComboBox();
        private readonly ValueListItemsCollection _items;
        private Appearance _appearance = new Appearance();
        private int _checkedIndex = -1;

        public UltraOptionSet()
        {
            _items = new ValueListItemsCollection(_store.Items);
            ItemOrigin = new Point(0, 0);
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items
        {
            get { return _items; }
        }

        /// <summary>
        /// The index of the checked item; -1 when none is checked.
        /// </summary>
        public int CheckedIndex
        {
            get { return _checkedIndex; }
            set
            {
                if (value == _checkedIndex)
                {
                    return;
                }
                _checkedIndex = value;
                ShowItems();
                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        public ValueListItem CheckedItem
        {
            get { return _checkedIndex >= 0 && _checkedIndex < _items.Count ? _items[_checkedIndex] : null; }
        }

        public object Value
        {
            get { return CheckedItem == null ? null : CheckedItem.DataValue; }
            set
            {
                int index = -1;
                for (int i = 0; i < _items.Count; i++)
                {
                    if (Equals(_items[i].DataValue, value))
                    {
                        index = i;
                        break;
                    }
                }
                CheckedIndex = index;
            }
        }

        public Point ItemOrigin { get; set; }

        public int ItemSpacingVertical { get; set; }

        public int ItemSpacingHorizontal { get; set; }

        public bool UseAppStyling { get; set; }

        public new UIElementBorderStyle BorderStyle { get; set; }

        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Lays out one radio button per item, one under the other.
        /// </summary>
        public void EndInit()
        {
            ShowItems();
        }

        private void ShowItems()
        {
            if (Controls.Count != _items.Count)
            {
                Controls.Clear();
                int top = ItemOrigin.Y;
                for (int i = 0; i < _items.Count; i++)
                {
                    RadioButton button = new RadioButton();
                    button.AutoSize = true;
                    button.Text = _items[i].ToString();
                    button.Location = new Point(ItemOrigin.X, top);
                    button.Tag = i;
                    button.CheckedChanged += ButtonCheckedChanged;
                    Controls.Add(button);
                    top += button.PreferredSize.Height + ItemSpacingVertical;
                }
            }
            for (int i = 0; i < Controls.Count; i++)
            {
                ((RadioButton)Controls[i]).Checked = i == _checkedIndex;
            }
        }

        private void ButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked)
            {
                CheckedIndex = (int)button.Tag;
            }
        }
    }
}
