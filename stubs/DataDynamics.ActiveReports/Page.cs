// Stand-in for one page of an ActiveReports document: the text lines printed on it.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports.Document
{
    public class Page
    {
        private readonly List<string> _lines = new List<string>();

        public List<string> Lines
        {
            get { return _lines; }
        }
    }
}
