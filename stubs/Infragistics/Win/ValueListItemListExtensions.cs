// Stand-in helper for Infragistics.Win.ValueList: ValueList.ValueListItems.Add(dataValue, displayText),
// as the real items collection offers.
using System.Collections.Generic;

namespace Infragistics.Win
{
    public static class ValueListItemListExtensions
    {
        public static ValueListItem Add(this List<ValueListItem> items, object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            items.Add(item);
            return item;
        }
    }
}
