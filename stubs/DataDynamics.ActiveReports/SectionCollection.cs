// Stand-in for the ActiveReports section collection: the report's sections in layout order,
// also found by name.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports
{
    public class SectionCollection : List<Section>
    {
        public Section this[string name]
        {
            get { return Find(s => s.Name == name); }
        }
    }
}
