using System.Collections.Generic;

namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    /// <summary>
    /// The lines of a database statistics report, in the order they are shown.
    /// </summary>
    public class DatabaseStatistics : List<string>
    {
    }
}
