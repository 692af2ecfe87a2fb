namespace Solnelio.Common.AdmxReader
{
    /// <summary>
    /// Information associated with a textbox Presentation element
    /// </summary>
    public sealed class AdmxTextElement : AdmxPresentationElement
    {
        /// <summary>
        /// Contains the maximum length of characters allowed in the textbox.
        /// If maxLength is zero (0), the string can be any length.
        /// </summary>
        private int _maxLength;

        /// <summary>
        /// Creates a new instance of the <see cref="AdmxTextElement"/> class
        /// </summary>
        public AdmxTextElement(string id, string displayName, string registryKey, string valueName)
            : base(id, displayName, registryKey, valueName)
        {
        }

        /// <summary>
        /// Gets the maximum length of characters allowed in the textbox, or 0 if the string can be any length
        /// </summary>
        public int MaxLength
        {
            get { return _maxLength; }
            // Only the assembly or derived types can set the limit, so outside callers see it as
            // read-only.
            protected internal set { _maxLength = value; }
        }
    }
}
