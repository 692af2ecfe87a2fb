namespace Solnelio.Common.AdmxReader
{
    /// <summary>
    /// Information associated with a list box Presentation element. A list has no value name: its
    /// entries are the values under its registry key.
    /// </summary>
    public sealed class AdmxListElement : AdmxPresentationElement
    {
        /// <summary>
        /// Contains whether the list adds to the values already under the key instead of replacing them
        /// </summary>
        private bool _additive;

        /// <summary>
        /// Contains whether each entry is stored with an explicit value name
        /// </summary>
        private bool _explicitValue;

        /// <summary>
        /// Creates a new instance of the <see cref="AdmxListElement"/> class
        /// </summary>
        internal AdmxListElement(string id, string key)
            : base(id, string.Empty, key, null)
        {
        }

        /// <summary>
        /// Gets whether the list adds to the values already under the key
        /// </summary>
        public bool Additive
        {
            get { return _additive; }
            internal set { _additive = value; }
        }

        /// <summary>
        /// Gets whether each entry is stored with an explicit value name
        /// </summary>
        public bool ExplicitValue
        {
            get { return _explicitValue; }
            internal set { _explicitValue = value; }
        }
    }
}
