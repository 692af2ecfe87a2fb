// Stand-in for the ActiveReports page collection of a document.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports.Document
{
    public class PagesCollection : List<Page>
    {
    }
}
