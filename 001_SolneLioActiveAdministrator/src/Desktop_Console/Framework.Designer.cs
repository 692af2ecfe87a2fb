namespace SolneLio.Active_Administrator.Desktop_Console
{
    partial class Framework
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet _Framework_Toolbars_OptionSet = new Infragistics.Win.UltraWinToolbars.OptionSet("CheckState");
            Infragistics.Win.UltraWinToolbars.UltraToolbar _Framework_Toolbars_UltraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change Current Server");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Temporary Active Directory Location");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Check Active Templates In Background", "");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Contents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change Current Server");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Temporary Active Directory Location");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Contents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Check Active Templates In Background", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartPage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartPage");
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Framework));
            this.Form1_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._Framework_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Framework_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Framework_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Framework_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Form1_Fill_Panel.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // Form1_Fill_Panel
            // 
            this.Form1_Fill_Panel.Controls.Add(this.splitContainer1);
            this.Form1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Form1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form1_Fill_Panel.Location = new System.Drawing.Point(0, 21);
            this.Form1_Fill_Panel.Name = "Form1_Fill_Panel";
            this.Form1_Fill_Panel.Size = new System.Drawing.Size(1188, 732);
            this.Form1_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1188, 732);
            this.splitContainer1.SplitterDistance = 233;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "udm";
            this.saveFileDialog1.FileName = "DockManagerTest";
            this.saveFileDialog1.Filter = "UltraDockManager Layout Files(*.udm)|*.udm|All Files(*.*)|*.*";
            this.saveFileDialog1.Title = "Save UltraDockManager Layout";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "udm";
            this.openFileDialog1.Filter = "UltraDockManager Layout Files(*.udm)|*.udm|All Files(*.*)|*.*";
            this.openFileDialog1.ReadOnlyChecked = true;
            this.openFileDialog1.Title = "Open UltraDockManager Layout";
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Size = new System.Drawing.Size(0, 0);
            this.dockableWindow3.TabIndex = 0;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 753);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraStatusPanel1.Key = "StatusMessage";
            ultraStatusPanel1.Width = 250;
            appearance1.ForeColor = System.Drawing.Color.Black;
            ultraStatusPanel2.Appearance = appearance1;
            ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraStatusPanel2.Key = "ProgressBar";
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
            ultraStatusPanel2.Width = 200;
            ultraStatusPanel2.WrapText = Infragistics.Win.DefaultableBoolean.False;
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
            this.ultraStatusBar1.Size = new System.Drawing.Size(1188, 23);
            this.ultraStatusBar1.TabIndex = 5;
            this.ultraStatusBar1.Text = "ultraStatusBar1";
            // 
            // _Framework_Toolbars_Dock_Area_Left
            // 
            this._Framework_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Framework_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Framework_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Framework_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Framework_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 21);
            this._Framework_Toolbars_Dock_Area_Left.Name = "_Framework_Toolbars_Dock_Area_Left";
            this._Framework_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 732);
            this._Framework_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.OptionSets.Add(_Framework_Toolbars_OptionSet);
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            _Framework_Toolbars_UltraToolbar2.DockedColumn = 0;
            _Framework_Toolbars_UltraToolbar2.DockedRow = 0;
            _Framework_Toolbars_UltraToolbar2.FloatingLocation = new System.Drawing.Point(602, 498);
            _Framework_Toolbars_UltraToolbar2.FloatingSize = new System.Drawing.Size(298, 44);
            _Framework_Toolbars_UltraToolbar2.IsMainMenuBar = true;
            _Framework_Toolbars_UltraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool4});
            _Framework_Toolbars_UltraToolbar2.Text = "Main Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _Framework_Toolbars_UltraToolbar2});
            popupMenuTool3.SharedProps.Caption = "File";
            popupMenuTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            buttonTool1.SharedProps.Caption = "Exit";
            popupMenuTool7.SharedProps.Caption = "Tools";
            popupMenuTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool1.Checked = true;
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.TextOnly;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            stateButtonTool1});
            popupMenuTool6.SharedProps.Caption = "Help";
            popupMenuTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool5,
            buttonTool6});
            buttonTool7.SharedProps.Caption = "Set Active Administrator Server";
            buttonTool8.SharedProps.Caption = "Set Temporary Active Directory Location";
            buttonTool9.SharedProps.Caption = "Help Contents";
            buttonTool10.SharedProps.Caption = "About Active Administrator 5.1";
            stateButtonTool2.Checked = true;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.TextOnly;
            stateButtonTool2.SharedProps.Caption = "Use Background Threading for Active Templates";
            buttonTool11.SharedProps.Caption = "Start Page";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            buttonTool1,
            popupMenuTool7,
            popupMenuTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            stateButtonTool2,
            buttonTool11});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _Framework_Toolbars_Dock_Area_Right
            // 
            this._Framework_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Framework_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Framework_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Framework_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Framework_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1188, 21);
            this._Framework_Toolbars_Dock_Area_Right.Name = "_Framework_Toolbars_Dock_Area_Right";
            this._Framework_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 732);
            this._Framework_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Framework_Toolbars_Dock_Area_Top
            // 
            this._Framework_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Framework_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Framework_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Framework_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Framework_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Framework_Toolbars_Dock_Area_Top.Name = "_Framework_Toolbars_Dock_Area_Top";
            this._Framework_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1188, 21);
            this._Framework_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Framework_Toolbars_Dock_Area_Bottom
            // 
            this._Framework_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Framework_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Framework_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Framework_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Framework_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 753);
            this._Framework_Toolbars_Dock_Area_Bottom.Name = "_Framework_Toolbars_Dock_Area_Bottom";
            this._Framework_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1188, 0);
            this._Framework_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // Framework
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 776);
            this.Controls.Add(this.Form1_Fill_Panel);
            this.Controls.Add(this.dockableWindow3);
            this.Controls.Add(this._Framework_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Framework_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Framework_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Framework_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraStatusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Framework";
            this.RightToLeftLayout = true;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Framework_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Framework_FormClosing);
            this.Form1_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Panel
        /// </summary>
        private System.Windows.Forms.Panel Form1_Fill_Panel;

        /// <summary>
        /// SplitContainer
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;

        /// <summary>
        /// SaveFileDialog instance
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// OpenFileDialog instance
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// DockableWindow instance
        /// </summary>
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

        /// <summary>
        /// WindowDockingArea instance
        /// </summary>
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;

        /// <summary>
        /// DockableWindow instance
        /// </summary>
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

        /// <summary>
        /// WindowDockingArea instance
        /// </summary>
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea4;
        
        /// <summary>
        /// WindowDockingArea instance
        /// </summary>
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;

        /// <summary>
        /// DockableWindow instance
        /// </summary>
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;

        /// <summary>
        /// UltraToolbarsManager instance
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        
        /// <summary>
        /// UltraToolbarsDockArea instance (Left)
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Framework_Toolbars_Dock_Area_Left;
        
        /// <summary>
        /// UltraToolbarsDockArea instance (Right)
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Framework_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Toolbar dock area instance
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Framework_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Toolbar dock area instance
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Framework_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// Ultra Status Bar
        /// </summary>
        internal Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
    }
}
