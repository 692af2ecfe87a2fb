using System.Collections.Generic;

namespace Solnelio.Common.AdmxReader
{
    /// <summary>
    /// Information about an enumeration (drop-down menu) element
    /// </summary>
    public sealed class AdmxEnumElement : AdmxPresentationElement
    {
        /// <summary>
        /// Contains the enumeration items listed in a drop-down menu
        /// </summary>
        private List<AdmxEnumElementItem> _Items = new List<AdmxEnumElementItem>();

        /// <summary>
        /// Creates a new instance of the <see cref="AdmxEnumElement"/> class
        /// </summary>
        internal AdmxEnumElement(string id, string key, string valueName)
            : base(id, string.Empty, key, valueName)
        {
        }

        /// <summary>
        /// Contains the potential selections for the drop-down
        /// </summary>
        public List<AdmxEnumElementItem> Items
        {
            // The returned list is the live instance, so callers that add or remove items change
            // this element directly; no copy is made.
            get { return _Items; }
            // Assigning null is accepted here, after which reading Items gives null and adding
            // items fails.
            set { _Items = value; }
        }
    }
}
