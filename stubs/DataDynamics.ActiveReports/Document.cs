// Stand-in for the ActiveReports generated document: the pages a report run produced, each a
// list of text lines.
using System;
using System.Text;

namespace DataDynamics.ActiveReports.Document
{
    public class Document
    {
        private readonly PagesCollection _pages = new PagesCollection();

        public PagesCollection Pages
        {
            get { return _pages; }
        }

        /// <summary>
        /// Raised when a report run has finished filling the pages.
        /// </summary>
        public event EventHandler PagesChanged;

        internal void OnPagesChanged()
        {
            if (PagesChanged != null)
            {
                PagesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The document's text, one line per printed section, pages separated by pageDelimiter.
        /// </summary>
        internal string GetText(string pageDelimiter)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < _pages.Count; i++)
            {
                if (i > 0)
                {
                    text.Append(pageDelimiter);
                }
                foreach (string line in _pages[i].Lines)
                {
                    text.AppendLine(line);
                }
            }
            return text.ToString();
        }
    }
}
