/*
 * Carries one page of search hits to PageCompleted handlers as a read-only wrapper over the list
 * built for that page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolneLio.Active_Administrator.Security.Search
{
    public sealed class PageCompletedEventArgs : EventArgs
    {
        public PageCompletedEventArgs(IList<EnrtyProperties> pageResults)
        {
            PageResults = new ReadOnlyCollection<EnrtyProperties>(pageResults);
        }

        public ReadOnlyCollection<EnrtyProperties> PageResults { get; private set; }
    }
}
