/*
 * Holds one process-wide dictionary of AdmxNamespace objects keyed by namespace string, which
 * AdmxNamespace uses to resolve prefixed category references; the setter can replace the whole
 * dictionary.
 */
using System.Collections.Generic;
using Solnelio.Common.AdmxReader;

namespace Solnelio.Common.AdmxReader
{
    internal static class AdmxNamespaceManager
    {
        #region Private Static Fields

        private static Dictionary<string, AdmxNamespace> _Namespaces = new Dictionary<string, AdmxNamespace>();

        #endregion

        #region Internal Static Properties

        internal static Dictionary<string, AdmxNamespace> Namespaces
        {
            get { return _Namespaces; }
            set { _Namespaces = value; }
        }

        #endregion
    }
}
