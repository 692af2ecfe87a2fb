// Stand-in for Infragistics.Win.ValueList: a list of value items offered by a combo tool or column.
using System.Collections.Generic;

namespace Infragistics.Win
{
    public class ValueList
    {
        private readonly List<ValueListItem> _items = new List<ValueListItem>();

        public ValueList()
        {
        }

        public ValueList(int key)
        {
        }

        public List<ValueListItem> ValueListItems
        {
            get { return _items; }
        }

        public string Key { get; set; }
}
}
