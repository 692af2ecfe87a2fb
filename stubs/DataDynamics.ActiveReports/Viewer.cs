// Stand-in for the ActiveReports report viewer control: a toolbar of tools above a read-only
// text view of the document's pages.
using System;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Viewer
{
    public class Viewer : UserControl
    {
        private readonly ViewerToolbar _toolbar = new ViewerToolbar();
        private readonly System.Windows.Forms.TextBox _pages = new System.Windows.Forms.TextBox();
        private readonly ReportView _reportViewer = new ReportView();
        private readonly TableOfContents _tableOfContents = new TableOfContents();
        private Document.Document _document;

        public event Toolbar.ToolClickEventHandler ToolClick;

        public Viewer()
        {
            _pages.Multiline = true;
            _pages.ReadOnly = true;
            _pages.ScrollBars = ScrollBars.Both;
            _pages.WordWrap = false;
            _pages.Dock = DockStyle.Fill;
            _toolbar.Dock = DockStyle.Top;
            _toolbar.ToolClicked += (sender, tool) => { if (ToolClick != null) ToolClick(this, new Toolbar.ToolClickEventArgs(tool)); };
            Controls.Add(_pages);
            Controls.Add(_toolbar);
        }

        public ViewerToolbar Toolbar
        {
            get { return _toolbar; }
        }

        public ReportView ReportViewer
        {
            get { return _reportViewer; }
        }

        public TableOfContents TableOfContents
        {
            get { return _tableOfContents; }
        }

        /// <summary>
        /// The document shown; it is shown again each time a report run fills it.
        /// </summary>
        public Document.Document Document
        {
            get { return _document; }
            set
            {
                if (_document != null)
                {
                    _document.PagesChanged -= Document_PagesChanged;
                }
                _document = value;
                if (_document != null)
                {
                    _document.PagesChanged += Document_PagesChanged;
                }
                ShowDocument();
            }
        }

        private void Document_PagesChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ShowDocument));
            }
            else
            {
                ShowDocument();
            }
        }

        private void ShowDocument()
        {
            _pages.Lines = _document == null ? new string[0] : _document.GetText("----\n").Replace("\r", string.Empty).Split('\n');
        }
    }
}
