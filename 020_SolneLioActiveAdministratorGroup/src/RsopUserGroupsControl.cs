using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The security groups of the user in a what-if query (its CWMemberOf is kept in Tag), with
    /// a toolbar to add, remove and reload groups.
    /// </summary>
    public class RsopUserGroupsControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        private System.ComponentModel.IContainer components;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _Toolbars_Dock_Area_Top;
        public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceUserGroups;
        public SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridUserGroups;

        public RsopUserGroupsControl()
        {
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("RSOP_USER_GROUPS", this);
                _frameworkManager.InitializeToolbar(ultraToolbarsManager1);
            }
        }

        /// <summary>
        /// Empties the group list and forgets the membership.
        /// </summary>
        public void Clear()
        {
            ultraDataSourceUserGroups.Rows.Clear();
            ultraGridUserGroups.Refresh();
            this.Tag = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add":
                    new Rsop_AddUserSecurityGroupAction().Execute();
                    break;
                case "Remove":
                    new Rsop_RemoveUserSecurityGroupAction().Execute();
                    break;
                case "Refresh":
                    new Rsop_RefreshUserSecurityGroupAction().Execute();
                    break;
            }
        }

        private void ultraGridUserGroups_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            new Rsop_ConfigureUserToolbarAction().Execute();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("User Groups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Group");
            this.ultraGridUserGroups = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourceUserGroups = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridUserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceUserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridUserGroups
            // 
            this.ultraGridUserGroups.DataSource = this.ultraDataSourceUserGroups;
            this.ultraGridUserGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridUserGroups.Name = "ultraGridUserGroups";
            this.ultraGridUserGroups.TabIndex = 0;
            this.ultraGridUserGroups.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridUserGroups_AfterSelectChange);
            // 
            // ultraDataSourceUserGroups
            // 
            this.ultraDataSourceUserGroups.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DockWithinContainer = this;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ultraToolbar1.Text = "User Groups";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool4.SharedProps.Caption = "Add";
            buttonTool4.SharedProps.ToolTipText = "Add a security group";
            buttonTool5.SharedProps.Caption = "Remove";
            buttonTool5.SharedProps.Enabled = false;
            buttonTool5.SharedProps.ToolTipText = "Remove the selected security groups";
            buttonTool6.SharedProps.Caption = "Refresh";
            buttonTool6.SharedProps.ToolTipText = "Reload the user's security groups";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _Toolbars_Dock_Area_Top
            // 
            this._Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Toolbars_Dock_Area_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this._Toolbars_Dock_Area_Top.Name = "_Toolbars_Dock_Area_Top";
            this._Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // RsopUserGroupsControl
            // 
            this.Controls.Add(this.ultraGridUserGroups);
            this.Controls.Add(this._Toolbars_Dock_Area_Top);
            this.Name = "RsopUserGroupsControl";
            this.Size = new System.Drawing.Size(300, 200);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridUserGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceUserGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
