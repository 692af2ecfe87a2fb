// Stand-in for Infragistics.Win.ValueListItemsCollection: the entries of a combo editor, kept in
// the combo box's own item list so that it shows them.
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ValueListItemsCollection : IEnumerable
    {
        private readonly ComboBox.ObjectCollection _items;

        public ValueListItemsCollection(ComboBox.ObjectCollection items)
        {
            _items = items;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public ValueListItem this[int index]
        {
            get { return (ValueListItem)_items[index]; }
        }

        public void AddRange(ValueListItem[] items)
        {
            _items.AddRange(items);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    

        /// <summary>
        /// Adds an item with this value (shown as its text) and returns it.
        /// </summary>
        public ValueListItem Add(object dataValue)
        {
            ValueListItem item = new ValueListItem(dataValue, null);
            _items.Add(item);
            return item;
        }
}
}
