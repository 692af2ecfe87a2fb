using System;
using System.Collections;
using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Common.ADS
{
    /// <summary>
    /// Reads the first value of a property of an entry or search result; a missing property, or
    /// a null search result, gives null.
    /// </summary>
    public static class AdsPropertyExtensions
    {
        public static string TryGetSingleStringProperty(this DirectoryEntry entry, string propertyName)
        {
            return entry == null ? null : FirstString(entry.Properties[propertyName]);
        }

        public static string TryGetSingleStringProperty(this SearchResult result, string propertyName)
        {
            return result == null ? null : FirstString(result.Properties[propertyName]);
        }

        public static int? TryGetSingleIntProperty(this SearchResult result, string propertyName)
        {
            return result == null ? null : FirstInt(result.Properties[propertyName]);
        }

        static string FirstString(ICollection values)
        {
            if (values == null)
                return null;
            foreach (object value in values)
                return Convert.ToString(value);
            return null;
        }

        static int? FirstInt(ICollection values)
        {
            if (values == null)
                return null;
            foreach (object value in values)
                return Convert.ToInt32(value);
            return null;
        }
    }
}
