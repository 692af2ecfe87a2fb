/*
 * Shows a grid of linked containers with a toolbar and a right-click menu. The constructor builds
 * the designer layout, then registers the control with the shared FrameworkManager under
 * "GPO_LINKS", and outside design mode loads the domain filters. Toolbar clicks and the Domains
 * combo dispatch to action objects, and selection changes enable or disable the toolbar buttons.
 */
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Common.UI.Controls;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class GpoLinksControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        public GridSorter _gridSorted;

        public GpoLinksControl()
        {
            InitializeComponent();

            // The grid field is only set by InitializeComponent, so the sorter must be created
            // after it.
            _gridSorted = new GridSorter(ultraGridGpoLinks);

            _frameworkManager = FrameworkManager.Instance;
            _frameworkManager.RegisterControl("GPO_LINKS", this);
            _frameworkManager.InitializeToolbar(ultraToolbarsManager1);
            
            if (!_frameworkManager.IsDesignMode())
            {
                new Gpo_LoadDomainFiltersAction().Execute();
            }

            ultraGridGpoLinks.ImageList = _frameworkManager.ActiveDirectoryImageList;
        }


        public void Clear()
        {
            // Empties the bound data source first, then redraws the grid so no stale rows stay on
            // screen.
            ultraDataSourceGpoLinks.Rows.Clear();
            ultraGridGpoLinks.Refresh();
        }

        private void DoRefresh()
        {
            new Gpo_RefreshTabAction().Execute();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The toolbar buttons and the popup menu items share the keys "Add Link", "Remove
            // Link" and "Properties", so one case handles both places; any other key is ignored.
            switch (e.Tool.Key)
            {
                case "Add Link":
                    new Gpo_AddGpoLinkAction().Execute();
                    break;
                case "Remove Link":
                    new Gpo_RemoveGpoLinkAction().Execute();
                    break;
                case "Properties":
                    new Gpo_ShowGpoLinkPropertiesAction().Execute();
                    break;
            }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Picking another entry in the Domains combo reruns the same refresh that
                // DoRefresh calls.
                case "Domains":
                    new Gpo_RefreshTabAction().Execute();
                    break;
            }
        }

        private void ultraGridGpoLinks_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridGpoLinks.SetDefaultLayout(SelectType.Extended, HeaderClickAction.SortMulti);
        }

        private void ultraGridGpoLinks_MouseDown(object sender, MouseEventArgs e)
        {
            new RightClick_AutoActivateAction(sender, e).Execute();
        }

        private void ultraGridGpoLinks_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            int selectedCount = ultraGridGpoLinks.Selected.Rows.Count;

            // For example, 2 selected rows enable Remove Link but disable Properties, and 0
            // selected rows disable both.
            ultraToolbarsManager1.Set("Remove Link", (selectedCount >= 1));
            ultraToolbarsManager1.Set("Properties", selectedCount == 1);
        }

    }
}
