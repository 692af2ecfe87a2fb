namespace SolneLio.Active_Administrator.Auditing.UI
{
	partial class AuditingNavigationControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("AuditingToolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportProperties");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Preferences");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ReportMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportProperties");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewReport");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteReport");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AuditingMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Preferences");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportProperties");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyReport");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.utReports = new Infragistics.Win.UltraWinTree.UltraTree();
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.utReports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// utReports
			// 
			this.utReports.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utReports.FullRowSelect = true;
			this.utReports.HideSelection = false;
			this.utReports.Location = new System.Drawing.Point(0, 48);
			this.utReports.Name = "utReports";
			_override1.ItemHeight = 20;
			_override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			_override1.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
			this.utReports.Override = _override1;
			this.utReports.ShowLines = false;
			this.utReports.ShowRootLines = false;
			this.utReports.Size = new System.Drawing.Size(224, 394);
			this.utReports.TabIndex = 0;
			this.utReports.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.utReports_AfterSelect);
			this.utReports.MouseDown += new System.Windows.Forms.MouseEventHandler(this.utReports_MouseDown);
			this.utReports.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utReports_AfterActivate);
			// 
			// _AuditingNavigationControl_Toolbars_Dock_Area_Left
			// 
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left.Name = "_AuditingNavigationControl_Toolbars_Dock_Area_Left";
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 394);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// ultraToolbarsManager
			// 
			this.ultraToolbarsManager.DesignerFlags = 1;
			this.ultraToolbarsManager.DockWithinContainer = this;
			this.ultraToolbarsManager.LockToolbars = true;
			this.ultraToolbarsManager.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
			this.ultraToolbarsManager.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			buttonTool2.InstanceProps.IsFirstInGroup = true;
			buttonTool4.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
			ultraToolbar1.Text = "AuditingToolbar";
			this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.ultraToolbarsManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			popupMenuTool1.SharedProps.Caption = "Report Menu";
			buttonTool6.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7});
			appearance1.Image = global::SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.document_new_16;
			buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance1;
			buttonTool8.SharedProps.Caption = "New Report...";
			buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance2.Image = global::SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.document_delete_16;
			buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance2;
			buttonTool9.SharedProps.Caption = "Delete Report";
			popupMenuTool2.SharedProps.Caption = "Auditing Menu";
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
			appearance3.Image = global::SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.preferences_16;
			buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance3;
			buttonTool11.SharedProps.Caption = "Preferences";
			appearance4.Image = global::SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.document_exchange_16;
			buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance4;
			buttonTool12.SharedProps.Caption = "Report Properties...";
			appearance5.Image = global::SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.copy_16;
			buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance5;
			buttonTool13.SharedProps.Caption = "Copy As...";
			this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool8,
            buttonTool9,
            popupMenuTool2,
            buttonTool11,
            buttonTool12,
            buttonTool13});
			this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
			this.ultraToolbarsManager.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.ultraToolbarsManager_AfterToolCloseup);
			this.ultraToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager_BeforeToolDropdown);
			// 
			// _AuditingNavigationControl_Toolbars_Dock_Area_Right
			// 
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(224, 48);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right.Name = "_AuditingNavigationControl_Toolbars_Dock_Area_Right";
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 394);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _AuditingNavigationControl_Toolbars_Dock_Area_Top
			// 
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top.Name = "_AuditingNavigationControl_Toolbars_Dock_Area_Top";
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(224, 48);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _AuditingNavigationControl_Toolbars_Dock_Area_Bottom
			// 
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom.Name = "_AuditingNavigationControl_Toolbars_Dock_Area_Bottom";
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(224, 0);
			this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// AuditingNavigationControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.utReports);
			this.Controls.Add(this._AuditingNavigationControl_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._AuditingNavigationControl_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._AuditingNavigationControl_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._AuditingNavigationControl_Toolbars_Dock_Area_Bottom);
			this.Name = "AuditingNavigationControl";
			this.Size = new System.Drawing.Size(224, 442);
			((System.ComponentModel.ISupportInitialize)(this.utReports)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinTree.UltraTree utReports;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AuditingNavigationControl_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AuditingNavigationControl_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AuditingNavigationControl_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AuditingNavigationControl_Toolbars_Dock_Area_Bottom;
	}
}
