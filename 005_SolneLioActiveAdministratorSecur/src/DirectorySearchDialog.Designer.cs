using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using SolneLio.Active_Administrator.Security.UI.Properties;

namespace SolneLio.Active_Administrator.Security.UI
{
	partial class DirectorySearchDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;
		private UltraTextEditor uteName;
		private UltraButton ubtnRun;
		private UltraGroupBox ultraGroupBox1;
		private UltraComboEditor uceObjectClasses;
		private UltraCheckEditor ceExactMatch;
		internal Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private UltraLabel ulMatch;
        private UltraLabel ulType;
        private UltraPictureBox ultraPictureBox1;
        private UltraLabel ulPath;
        private UltraTextEditor tePath;
		private Panel pnDownButtons;
		private UltraButton ubtnCancel;
		private UltraButton ubtnOk;
		private GroupBox gbResults;
		private UltraListView ultraListView;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DirectorySearchDialog));
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn pathSubItemColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Path");
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn typeSubItemColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Type");
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnRun = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tePath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ulMatch = new Infragistics.Win.Misc.UltraLabel();
            this.ulType = new Infragistics.Win.Misc.UltraLabel();
            this.ceExactMatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceObjectClasses = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pnDownButtons = new System.Windows.Forms.Panel();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOk = new Infragistics.Win.Misc.UltraButton();
            this.gbResults = new System.Windows.Forms.GroupBox();
            this.ultraListView = new Infragistics.Win.UltraWinListView.UltraListView();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceObjectClasses)).BeginInit();
            this.pnDownButtons.SuspendLayout();
            this.gbResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).BeginInit();
			this.SuspendLayout();
			// 
			// uteName
			// 
			this.uteName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)); this.uteName.Location = new System.Drawing.Point(212, 66);
			this.uteName.Name = "uteName";
			this.uteName.Size = new System.Drawing.Size(238, 21);
			this.uteName.TabIndex = 4;
			this.uteName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uteName_KeyDown);
			// 
			// ubtnRun
			// 
			this.ubtnRun.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			appearance3.BackColor = SystemColors.Control;
			this.ubtnRun.Appearance = appearance3;
			this.ubtnRun.Location = new System.Drawing.Point(573, 65);
			this.ubtnRun.Name = "ubtnRun";
			this.ubtnRun.Size = new System.Drawing.Size(75, 23);
			this.ubtnRun.TabIndex = 7;
			this.ubtnRun.Text = "Start";
			this.ubtnRun.Click += new EventHandler(this.ubtnRun_Click);
			// 
			// ultraGroupBox1
			// 
			appearance2.BackColor = Color.Transparent;
			this.ultraGroupBox1.Appearance = appearance2;
			this.ultraGroupBox1.Controls.Add(this.tePath);
			this.ultraGroupBox1.Controls.Add(this.ulPath);
			this.ultraGroupBox1.Controls.Add(this.ultraPictureBox1);
			this.ultraGroupBox1.Controls.Add(this.ulMatch);
			this.ultraGroupBox1.Controls.Add(this.ulType);
			this.ultraGroupBox1.Controls.Add(this.ceExactMatch);
			this.ultraGroupBox1.Controls.Add(this.uceObjectClasses);
			this.ultraGroupBox1.Controls.Add(this.ubtnRun);
			this.ultraGroupBox1.Controls.Add(this.uteName);
			this.ultraGroupBox1.Dock = DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(660, 100);
			this.ultraGroupBox1.TabIndex = 10;
			// 
			// tePath
			// 
			this.tePath.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)); this.tePath.Location = new System.Drawing.Point(212, 8);
			this.tePath.Name = "tePath";
			this.tePath.ReadOnly = true;
			this.tePath.ShowOverflowIndicator = true;
			this.tePath.Size = new System.Drawing.Size(436, 21);
			this.tePath.TabIndex = 14;
			// 
			// ulPath
			// 
			appearance72.BackColor = Color.Transparent;
			this.ulPath.Appearance = appearance72;
			this.ulPath.AutoSize = true;
			this.ulPath.Location = new System.Drawing.Point(96, 12);
			this.ulPath.Name = "ulPath";
			this.ulPath.Size = new System.Drawing.Size(70, 14);
			this.ulPath.TabIndex = 13;
			this.ulPath.Text = "Current path:";
            this.ulPath.UseAppStyling = false;
			// 
			// ultraPictureBox1
			// 
			this.ultraPictureBox1.BackColor = Color.Transparent;
			this.ultraPictureBox1.BorderShadowColor = Color.Empty;
			this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
			this.ultraPictureBox1.Location = new System.Drawing.Point(6, 3);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(84, 85);
			this.ultraPictureBox1.TabIndex = 12;
            this.ultraPictureBox1.UseAppStyling = false;
			// 
			// ulMatch
			// 
			appearance7.BackColor = Color.Transparent;
			this.ulMatch.Appearance = appearance7;
			this.ulMatch.AutoSize = true;
			this.ulMatch.Location = new System.Drawing.Point(96, 70);
			this.ulMatch.Name = "ulMatch";
			this.ulMatch.Size = new System.Drawing.Size(115, 14);
			this.ulMatch.TabIndex = 11;
			this.ulMatch.Text = "String to match name:";
            this.ulMatch.UseAppStyling = false;
			// 
			// ulType
			// 
			appearance94.BackColor = Color.Transparent;
			this.ulType.Appearance = appearance94;
			this.ulType.AutoSize = true;
			this.ulType.Location = new System.Drawing.Point(96, 39);
			this.ulType.Name = "ulType";
			this.ulType.Size = new System.Drawing.Size(33, 14);
			this.ulType.TabIndex = 10;
			this.ulType.Text = "Type:";
            this.ulType.UseAppStyling = false;
			// 
			// ceExactMatch
			// 
			this.ceExactMatch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			appearance97.BackColor = Color.Transparent;
			this.ceExactMatch.Appearance = appearance97;
			this.ceExactMatch.BackColor = Color.Transparent;
			this.ceExactMatch.BackColorInternal = Color.Transparent;
			this.ceExactMatch.Location = new System.Drawing.Point(456, 67);
			this.ceExactMatch.Name = "ceExactMatch";
			this.ceExactMatch.Size = new System.Drawing.Size(96, 20);
			this.ceExactMatch.TabIndex = 9;
			this.ceExactMatch.Text = "Exact match";
            this.ceExactMatch.UseAppStyling = false;
			this.ceExactMatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uteName_KeyDown);
			// 
			// uceObjectClasses
			// 
			this.uceObjectClasses.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.uceObjectClasses.Location = new System.Drawing.Point(212, 35);
			this.uceObjectClasses.Name = "uceObjectClasses";
			this.uceObjectClasses.Size = new System.Drawing.Size(165, 21);
			this.uceObjectClasses.TabIndex = 8;
			this.uceObjectClasses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uteName_KeyDown);
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.Location = new System.Drawing.Point(0, 458);
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			ultraStatusPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel1.Key = "StatusMessage";
			ultraStatusPanel1.Width = 150;
			ultraStatusPanel2.Key = "ItemsCount";
			ultraStatusPanel2.Width = 200;
			this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
			this.ultraStatusBar1.Size = new System.Drawing.Size(660, 23);
			this.ultraStatusBar1.TabIndex = 12;
			this.ultraStatusBar1.Text = "ultraStatusBar1";
			// 
			// pnDownButtons
			// 
			this.pnDownButtons.Controls.Add(this.ubtnCancel);
			this.pnDownButtons.Controls.Add(this.ubtnOk);
			this.pnDownButtons.Dock = DockStyle.Bottom;
			this.pnDownButtons.Location = new System.Drawing.Point(0, 422);
			this.pnDownButtons.Name = "pnDownButtons";
			this.pnDownButtons.Size = new System.Drawing.Size(660, 36);
			this.pnDownButtons.TabIndex = 19;
			// 
			// ubtnCancel
			// 
			this.ubtnCancel.AcceptsFocus = false;
			this.ubtnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			appearance95.BackColor = SystemColors.Control;
            this.ubtnCancel.Appearance = appearance95;
			this.ubtnCancel.Location = new System.Drawing.Point(568, 8);
			this.ubtnCancel.Name = "ubtnCancel";
			this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
			this.ubtnCancel.TabIndex = 9;
			this.ubtnCancel.Text = "Cancel";
			this.ubtnCancel.Click += new EventHandler(this.ubtnCancel_Click);
			// 
			// ubtnOk
			// 
			this.ubtnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			appearance96.BackColor = SystemColors.Control;
			this.ubtnOk.Appearance = appearance96;
			this.ubtnOk.Enabled = false;
			this.ubtnOk.Location = new System.Drawing.Point(487, 7);
			this.ubtnOk.Name = "ubtnOk";
			this.ubtnOk.Size = new System.Drawing.Size(75, 23);
			this.ubtnOk.TabIndex = 8;
			this.ubtnOk.Text = "Ok";
			this.ubtnOk.Click += new EventHandler(this.ubtnOk_Click);
			// 
			// gbResults
			// 
			this.gbResults.Controls.Add(this.ultraListView);
			this.gbResults.Dock = DockStyle.Fill;
			this.gbResults.Location = new System.Drawing.Point(0, 100);
			this.gbResults.Name = "gbResults";
			this.gbResults.Size = new System.Drawing.Size(660, 322);
			this.gbResults.TabIndex = 20;
			this.gbResults.TabStop = false;
			this.gbResults.Text = "Search results (double-click on item to jump to this object in tree)";
			// 
			// ultraListView
			// 
			this.ultraListView.Dock = DockStyle.Fill;
			this.ultraListView.ItemSettings.DefaultImage =  Resources.add;
			this.ultraListView.ItemSettings.HideSelection = false;
			this.ultraListView.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
			this.ultraListView.Location = new System.Drawing.Point(3, 16);
			this.ultraListView.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.True;
			appearance93.TextHAlignAsString = "Center";
			this.ultraListView.MainColumn.HeaderAppearance = appearance93;
			this.ultraListView.MainColumn.Key = "Name";
			this.ultraListView.MainColumn.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.True;
			this.ultraListView.MainColumn.Text = "Name";
			this.ultraListView.MainColumn.VisiblePositionInDetailsView = 0;
			this.ultraListView.MainColumn.Width = 150;
			this.ultraListView.Name = "ultraListView";
			this.ultraListView.Size = new System.Drawing.Size(654, 303);
			pathSubItemColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.True;
			appearance98.TextHAlignAsString = "Center";
			pathSubItemColumn.HeaderAppearance = appearance98;
			pathSubItemColumn.Key = "Path";
			pathSubItemColumn.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.True;
			pathSubItemColumn.Text = "Path";
			pathSubItemColumn.VisiblePositionInDetailsView = 2;
			pathSubItemColumn.Width = 400;
			typeSubItemColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.True;
			appearance99.TextHAlignAsString = "Center";
			typeSubItemColumn.HeaderAppearance = appearance99;
			typeSubItemColumn.Key = "Type";
			typeSubItemColumn.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.True;
			typeSubItemColumn.Text = "Type";
			typeSubItemColumn.VisiblePositionInDetailsView = 1;
			this.ultraListView.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            pathSubItemColumn,
            typeSubItemColumn});
			this.ultraListView.TabIndex = 14;
			this.ultraListView.Text = "ultraListView";
			this.ultraListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.ultraListView.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ultraListView.ViewSettingsDetails.FullRowSelect = true;
			this.ultraListView.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListView_ItemSelectionChanged);
			this.ultraListView.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ultraListView_ItemDoubleClick);
			this.ultraListView.MouseDown += new MouseEventHandler(this.ultraListView_MouseDown);
			// 
			// DirectorySearchDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(660, 481);
			this.Controls.Add(this.gbResults);
			this.Controls.Add(this.pnDownButtons);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraStatusBar1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 400);
			this.Name = "DirectorySearchDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Search Active Directory";
			this.Load +=new EventHandler(DirectorySearchDialog_Load);
			this.FormClosing +=new FormClosingEventHandler(DirectorySearchDialog_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tePath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uceObjectClasses)).EndInit();
			this.pnDownButtons.ResumeLayout(false);
			this.gbResults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraListView)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
