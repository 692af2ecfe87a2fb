// Stand-in for Infragistics.Win.UltraWinToolbars.UltraToolbar: a toolbar, a row of tool instances
// that its manager shows in the top dock area.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbar : KeyedSubObjectBase
    {
        private readonly ToolsCollection _nonInheritedTools = new ToolsCollection();

        public UltraToolbar(string key)
        {
            Key = key;
            Visible = true;
        }

        public string Text { get; set; }

        public int DockedRow { get; set; }

        public int DockedColumn { get; set; }

        public bool Visible { get; set; }

        /// <summary>
        /// The instances of the manager's tools on this toolbar, in order.
        /// </summary>
        public ToolsCollection NonInheritedTools
        {
            get { return _nonInheritedTools; }
        }
    
        /// <summary>
        /// The form's main menu: its popup menu tools open their menus from the bar.
        /// </summary>
        public bool IsMainMenuBar { get; set; }

        public System.Drawing.Point FloatingLocation { get; set; }

        public System.Drawing.Size FloatingSize { get; set; }

        private readonly ToolbarSettings _settings = new ToolbarSettings();

        /// <summary>
        /// The tool instances on the toolbar.
        /// </summary>
        public ToolsCollection Tools
        {
            get { return _nonInheritedTools; }
        }

        public ToolbarSettings Settings
        {
            get { return _settings; }
        }
}
}
