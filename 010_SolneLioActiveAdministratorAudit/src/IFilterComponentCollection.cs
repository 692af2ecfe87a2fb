using System;
using System.Collections.Generic;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// The filter components a view offers, each with its name and the type of its editor.
    /// </summary>
    public interface IFilterComponentCollection : IEnumerable<FilterComponentManager>
    {
        void Clear();
        void Add(string name, FilterComponent filterComponent, Type viewType);
        void Add(string name, FilterComponent filterComponent, Type viewType, bool canRemove);
        FilterComponentManager GetManagerFor(FilterComponent filterComponent);
    }
}
