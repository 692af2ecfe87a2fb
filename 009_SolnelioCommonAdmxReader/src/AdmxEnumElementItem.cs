namespace Solnelio.Common.AdmxReader
{
    /// <summary>
    /// Represents a drop-down menu item and its values
    /// </summary>
    public sealed class AdmxEnumElementItem
    {
        /// <summary>
        /// Contains a single drop-down menu item's display name
        /// </summary>
        private string _displayName;

        /// <summary>
        /// Contains a single drop-down menu item's value
        /// </summary>
        private string _value;

        /// <summary>
        /// Creates a new instance of the <see cref="AdmxEnumElementItem"/> class
        /// </summary>
        internal AdmxEnumElementItem(string displayName, string value)
        {
            // The arguments are stored as given; null or empty values are neither checked nor
            // replaced.
            _value = value;
            _displayName = displayName;
        }

        /// <summary>
        /// Gets the display name of the drop-down menu item
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
            // Internal code may replace the display name after construction, while Value is fixed
            // once set here.
            protected internal set { _displayName = value; }
        }

        /// <summary>
        /// Gets the value of the drop-down menu item
        /// </summary>
        public string Value
        {
            get { return _value; }
            // Only this class can change the value, and it never does after the constructor, so an
            // item's value stays as read from the template.
            private set { _value = value; }
        }
    }
}
