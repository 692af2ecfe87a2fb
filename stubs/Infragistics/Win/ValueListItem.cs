// Stand-in for Infragistics.Win.ValueListItem: an entry of a combo editor, a value with the text shown.
namespace Infragistics.Win
{
    public class ValueListItem
    {
        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue)
        {
            DataValue = dataValue;
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }

        public string DisplayText { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? string.Empty : DataValue.ToString());
        }

        /// <summary>
        /// An item for a value, as ValueListItems.Add(value) makes it.
        /// </summary>
        public static implicit operator ValueListItem(string dataValue)
        {
            return new ValueListItem(dataValue);
        }

        public object Tag { get; set; }
}
}
