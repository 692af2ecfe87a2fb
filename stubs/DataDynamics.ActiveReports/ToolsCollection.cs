// Stand-in for the ActiveReports toolbar tool collection: keeps the tools in order and shows
// each on the toolbar.
using System.Collections.ObjectModel;

namespace DataDynamics.ActiveReports.Toolbar
{
    public class ToolsCollection : Collection<Tool>
    {
        private readonly Viewer.ViewerToolbar _toolbar;

        internal ToolsCollection(Viewer.ViewerToolbar toolbar)
        {
            _toolbar = toolbar;
        }

        protected override void InsertItem(int index, Tool item)
        {
            base.InsertItem(index, item);
            _toolbar.Items.Insert(index, item.Item);
            item.Item.Click += (sender, e) => _toolbar.OnToolClicked(item);
        }

        protected override void RemoveItem(int index)
        {
            _toolbar.Items.Remove(this[index].Item);
            base.RemoveItem(index);
        }
    }
}
