/*
 * Lazily filters strings down to their trimmed, non-blank values; for example { " a ", null, "  "
 * } yields "a".
 */
namespace SolneLio.Active_Administrator.Common.Helpers
{
    using System.Collections.Generic;
    using System.Linq;

    public static class Strings
    {
        public static IEnumerable<string> WhereNotEmpty(this IEnumerable<string> source)
        {
            // Checked at call time; everything after this runs only when the result is enumerated.
            if(source == null) throw new System.ArgumentNullException("source");

            return source
                .Where(item => item != null)
                .Select(item => new { item, t = item.Trim() })
                .Where(e => e.t != string.Empty)
                .Select(e => e.t);
        }
    }
}
