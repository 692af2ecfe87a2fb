// Stand-in for the ActiveReports control collection of a section, indexed in layout order.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports
{
    public class ControlCollection : List<ARControl>
    {
    }
}
