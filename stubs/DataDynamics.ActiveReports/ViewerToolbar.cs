// Stand-in for the ActiveReports viewer toolbar: a ToolStrip that shows the viewer's tools and
// reports which one was clicked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Viewer
{
    public class ViewerToolbar : ToolStrip
    {
        private readonly Toolbar.ToolsCollection _tools;
        private readonly ImageList _images = new ImageList();

        internal event Action<object, Toolbar.Tool> ToolClicked;

        public ViewerToolbar()
        {
            _tools = new Toolbar.ToolsCollection(this);
            ImageList = _images;
        }

        public Toolbar.ToolsCollection Tools
        {
            get { return _tools; }
        }

        public ImageList Images
        {
            get { return _images; }
        }

        internal void OnToolClicked(Toolbar.Tool tool)
        {
            if (ToolClicked != null)
            {
                ToolClicked(this, tool);
            }
        }
    }
}
