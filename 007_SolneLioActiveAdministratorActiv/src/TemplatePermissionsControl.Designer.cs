namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    partial class TemplatePermissionsControl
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Permission");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Applies To", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Permission");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Applies To");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplatePermissionsControl));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ModifyTemplatePermissions");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TemplatePermissionsPopupMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ModifyTemplatePermissions");
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorUniqueID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGridPermissions = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourcePermissions = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.TemplatePermissionsControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourcePermissions)).BeginInit();
            this.TemplatePermissionsControl_Fill_Panel.SuspendLayout();
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(130, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(38, 14);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Name:";
            // 
            // ultraTextEditorName
            // 
            this.ultraTextEditorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorName.Location = new System.Drawing.Point(175, 3);
            this.ultraTextEditorName.Name = "ultraTextEditorName";
            this.ultraTextEditorName.ReadOnly = true;
            this.ultraTextEditorName.Size = new System.Drawing.Size(582, 21);
            this.ultraTextEditorName.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(104, 33);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 14);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Description:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(110, 60);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(58, 14);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Unique ID:";
            // 
            // ultraTextEditorDescription
            // 
            this.ultraTextEditorDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorDescription.Location = new System.Drawing.Point(175, 30);
            this.ultraTextEditorDescription.Name = "ultraTextEditorDescription";
            this.ultraTextEditorDescription.ReadOnly = true;
            this.ultraTextEditorDescription.Size = new System.Drawing.Size(585, 21);
            this.ultraTextEditorDescription.TabIndex = 4;
            // 
            // ultraTextEditorUniqueID
            // 
            this.ultraTextEditorUniqueID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorUniqueID.Location = new System.Drawing.Point(175, 57);
            this.ultraTextEditorUniqueID.Name = "ultraTextEditorUniqueID";
            this.ultraTextEditorUniqueID.ReadOnly = true;
            this.ultraTextEditorUniqueID.Size = new System.Drawing.Size(585, 21);
            this.ultraTextEditorUniqueID.TabIndex = 5;
            // 
            // ultraGridPermissions
            // 
            this.ultraGridPermissions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridPermissions, "TemplatePermissionsPopupMenu");
            this.ultraGridPermissions.DataSource = this.ultraDataSourcePermissions;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridPermissions.DisplayLayout.Appearance = appearance1;
            this.ultraGridPermissions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 319;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGridPermissions.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridPermissions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridPermissions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridPermissions.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridPermissions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridPermissions.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridPermissions.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridPermissions.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridPermissions.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridPermissions.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridPermissions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridPermissions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridPermissions.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridPermissions.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridPermissions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridPermissions.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPermissions.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridPermissions.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridPermissions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridPermissions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridPermissions.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridPermissions.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGridPermissions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridPermissions.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridPermissions.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridPermissions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridPermissions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridPermissions.Location = new System.Drawing.Point(0, 84);
            this.ultraGridPermissions.Name = "ultraGridPermissions";
            this.ultraGridPermissions.Size = new System.Drawing.Size(763, 155);
            this.ultraGridPermissions.TabIndex = 7;
            this.ultraGridPermissions.Text = "ultraGrid1";
            this.ultraGridPermissions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridPermissions_MouseDown);
            this.ultraGridPermissions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridPermissions_InitializeLayout);
            // 
            // ultraDataSourcePermissions
            // 
            this.ultraDataSourcePermissions.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // TemplatePermissionsControl_Fill_Panel
            // 
            this.TemplatePermissionsControl_Fill_Panel.Controls.Add(this.TemplatePermissionsControl_Fill_Panel_Fill_Panel);
            this.TemplatePermissionsControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TemplatePermissionsControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplatePermissionsControl_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.TemplatePermissionsControl_Fill_Panel.Name = "TemplatePermissionsControl_Fill_Panel";
            this.TemplatePermissionsControl_Fill_Panel.Size = new System.Drawing.Size(763, 239);
            this.TemplatePermissionsControl_Fill_Panel.TabIndex = 1;
            // 
            // TemplatePermissionsControl_Fill_Panel_Fill_Panel
            // 
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Controls.Add(this.ultraPictureBox1);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Controls.Add(this.ultraGridPermissions);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Controls.Add(this.ultraTextEditorUniqueID);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Controls.Add(this.ultraTextEditorDescription);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Controls.Add(this.ultraLabel3);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Controls.Add(this.ultraTextEditorName);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Controls.Add(this.ultraLabel2);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Controls.Add(this.ultraLabel1);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Name = "TemplatePermissionsControl_Fill_Panel_Fill_Panel";
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.Size = new System.Drawing.Size(763, 239);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.TabIndex = 0;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(17, 17);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(76, 50);
            this.ultraPictureBox1.TabIndex = 59;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance13.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.shield_preferences;
            buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonTool1.SharedProps.Caption = "Modify Template Permissions ...";
            popupMenuTool1.SharedProps.Caption = "TemplatePermissionsPopupMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool1});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _TemplatePermissionsControl_Toolbars_Dock_Area_Left
            // 
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left.Name = "_TemplatePermissionsControl_Toolbars_Dock_Area_Left";
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TemplatePermissionsControl_Toolbars_Dock_Area_Right
            // 
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(763, 25);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right.Name = "_TemplatePermissionsControl_Toolbars_Dock_Area_Right";
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TemplatePermissionsControl_Toolbars_Dock_Area_Top
            // 
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top.Name = "_TemplatePermissionsControl_Toolbars_Dock_Area_Top";
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(763, 25);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TemplatePermissionsControl_Toolbars_Dock_Area_Bottom
            // 
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 264);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom.Name = "_TemplatePermissionsControl_Toolbars_Dock_Area_Bottom";
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(763, 0);
            this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // TemplatePermissionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TemplatePermissionsControl_Fill_Panel);
            this.Controls.Add(this._TemplatePermissionsControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TemplatePermissionsControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TemplatePermissionsControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TemplatePermissionsControl_Toolbars_Dock_Area_Bottom);
            this.Name = "TemplatePermissionsControl";
            this.Size = new System.Drawing.Size(763, 264);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourcePermissions)).EndInit();
            this.TemplatePermissionsControl_Fill_Panel.ResumeLayout(false);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.ResumeLayout(false);
            this.TemplatePermissionsControl_Fill_Panel_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        internal SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridPermissions;
        private System.Windows.Forms.Panel TemplatePermissionsControl_Fill_Panel;
        private System.Windows.Forms.Panel TemplatePermissionsControl_Fill_Panel_Fill_Panel;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourcePermissions;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorUniqueID;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDescription;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplatePermissionsControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplatePermissionsControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplatePermissionsControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplatePermissionsControl_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;

    }
}
