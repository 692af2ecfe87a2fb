/*
 * A WinForms user control that lets the user pick how attributes are restored (all attributes,
 * object security only, or only a listed set) and edit that list in a grid whose rows hold a check
 * flag and an attribute name. The constructor builds the designer layout and then registers the
 * control with the FrameworkManager singleton under the key AD_RESTORE_ATTRIBUTES. Changing the
 * option runs ADRestore_LoadAttributesAction. The context-menu items and a mouse-down handler edit
 * rows of the UltraDataSource that the grid is bound to. Clear resets the option to its first item
 * and empties that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Common.UI.Controls;

namespace SolneLio.Active_Administrator.Restore.UI
{
	public class ADRestoreAttributesControl : UserControl
	{
		/// <summary>
		/// Set from FrameworkManager.Instance. When that is null, the control is simply not
		/// registered.
		/// </summary>
		private FrameworkManager _frameworkManager;

		private IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		internal Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionRestoreAttributes;
		internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceRestoreAttributes;
		internal AAGrid ultraGridRestoreAttributes;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem menuItemCheckSelectedAttributes;
		private ToolStripMenuItem menuItemUncheckSelectedAttributes;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem menuItemCheckAll;
		private ToolStripMenuItem menuItemUncheckAll;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem menuItemDeleteSelectedAttributes;
		private ToolStripMenuItem menuItemDeleteAllAttributes;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem menuItemInsertAttribute;

		public ADRestoreAttributesControl()
		{
			InitializeComponent();

			_frameworkManager = FrameworkManager.Instance;
			if (_frameworkManager != null)
			{
				_frameworkManager.RegisterControl("AD_RESTORE_ATTRIBUTES", this);
			}
		}

        public void Clear()
        {
            // Index 0 is "Restore all attributes". If a different option was checked, this change
            // can raise ValueChanged and run the load action before the rows below are cleared.
            ultraOptionRestoreAttributes.CheckedIndex = 0;

            ultraDataSourceRestoreAttributes.Rows.Clear();
            ultraGridRestoreAttributes.Refresh();
        }

        /// <summary>
        /// Runs the load action on every option change. It doesn't read the chosen index itself.
        /// </summary>
        private void uosRestoreAttributes_ValueChanged(object sender, EventArgs e)
        {
            ADRestore_LoadAttributesAction action = new ADRestore_LoadAttributesAction();
            action.Execute();
        }

        private void ultraGridRestoreAttributes_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGridRestoreAttributes.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.Extended, 
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti);
            // Column 0 holds the check flag. The menu handlers write to it by the same index, and
            // the mouse-down handler finds it by the key "Column 0".
            e.Layout.Bands[0].Columns[0].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
        }

        private void menuItemCheckSelectedAttributes_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.Selected selectedItems = ultraGridRestoreAttributes.Selected;
            Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in selectedItems.Rows)
            {
                // The grid is bound to ultraDataSourceRestoreAttributes, so each grid row's
                // ListObject is its UltraDataRow. Writing the cell there updates what the grid
                // shows.
                ultraDataRow = (Infragistics.Win.UltraWinDataSource.UltraDataRow)item.ListObject;
                ultraDataRow.SetCellValue(0, true);
            }
        }

        private void menuItemUncheckSelectedAttributes_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.Selected selectedItems = ultraGridRestoreAttributes.Selected;
            Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in selectedItems.Rows)
            {
                ultraDataRow = (Infragistics.Win.UltraWinDataSource.UltraDataRow)item.ListObject;
                ultraDataRow.SetCellValue(0, false);
            }
        }

        private void menuItemCheckAll_Click(object sender, EventArgs e)
        {
            // Walks the data source itself, so every row is changed regardless of selection or
            // sort order.
            foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow dr in ultraDataSourceRestoreAttributes.Rows)
            {
                dr.SetCellValue(0, true);
            }
        }

        private void menuItemUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow dr in ultraDataSourceRestoreAttributes.Rows)
            {
                dr.SetCellValue(0, false);
            }
        }

        private void menuItemDeleteSelectedAttributes_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.Selected selectedItems = ultraGridRestoreAttributes.Selected;
            // The selected rows are copied first, because deleting a row while enumerating
            // Selected.Rows would change that collection under the loop.
            List<Infragistics.Win.UltraWinGrid.UltraGridRow> itemsHolder = new List<Infragistics.Win.UltraWinGrid.UltraGridRow>();

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in selectedItems.Rows)
            {
                itemsHolder.Add(item);
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in itemsHolder)
            {
                // Passing false deletes without the grid's confirmation prompt.
                item.Delete(false);
            }
        }

        private void menuItemDeleteAllAttributes_Click(object sender, EventArgs e)
        {
            ultraDataSourceRestoreAttributes.Rows.Clear();
        }

        private void menuItemInsertAttribute_Click(object sender, EventArgs e)
        {
            EnterAttributeDialog enterAttribute = new EnterAttributeDialog();
            DialogResult result = enterAttribute.ShowDialog();

            if (result == DialogResult.OK)
            {
                // A new row starts unchecked, with the entered name in Column 1, matching the data
                // source's column order.
                object[] rowValues = new object[]
                {
                    false,
                    enterAttribute.AttributeName
                };

                ultraDataSourceRestoreAttributes.Rows.Add(rowValues);
                ultraGridRestoreAttributes.Refresh();
            }
        }

        /// <summary>
        /// Toggles the check flag when the mouse goes down on any Column 0 cell. The handler
        /// returns early when the point hits no UI element or no cell.
        /// </summary>
        private void ultraGridRestoreAttributes_MouseDown(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            Infragistics.Win.UIElement theUIElement = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(p);
            if (theUIElement == null)
            {
                return;
            }
            Infragistics.Win.UltraWinGrid.UltraGridCell theUltraCell = theUIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as Infragistics.Win.UltraWinGrid.UltraGridCell;
            if (theUltraCell == null)
            {
                return;
            }
            if (theUltraCell.Column.Key == "Column 0")
            {
                // Compares the value's text in lower case. For example, False becomes "false" and
                // is set to true, while any other value is set to false.
                if (theUltraCell.Value.ToString().ToLower() == "false")
                {
                    theUltraCell.SetValue(true, false);
                }
                else
                {
                    theUltraCell.SetValue(false, false);
                }
                ultraGridRestoreAttributes.Refresh();
            }
        }

        /// <summary>
        /// The components container owns the context menu and the data source, which were both
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid starts disabled. The grid and data-source columns both use the
        /// keys "Column 0" and "Column 1", and the option set has three items with index 0 checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 1");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridRestoreAttributes = new AAGrid();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menuItemCheckSelectedAttributes = new ToolStripMenuItem();
            this.menuItemUncheckSelectedAttributes = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menuItemCheckAll = new ToolStripMenuItem();
            this.menuItemUncheckAll = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.menuItemDeleteSelectedAttributes = new ToolStripMenuItem();
            this.menuItemDeleteAllAttributes = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.menuItemInsertAttribute = new ToolStripMenuItem();
            this.ultraDataSourceRestoreAttributes = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraOptionRestoreAttributes = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.ultraGridRestoreAttributes)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.ultraDataSourceRestoreAttributes)).BeginInit();
            ((ISupportInitialize)(this.ultraOptionRestoreAttributes)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGridRestoreAttributes);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionRestoreAttributes);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(499, 316);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Which Attributes:";
            // 
            // ultraGridRestoreAttributes
            // 
            this.ultraGridRestoreAttributes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.ultraGridRestoreAttributes.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGridRestoreAttributes.DataSource = this.ultraDataSourceRestoreAttributes;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ultraGridRestoreAttributes.DisplayLayout.Appearance = appearance1;
            this.ultraGridRestoreAttributes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.Caption = " ";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 38;
            ultraGridColumn2.Header.Caption = "Name";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultraGridRestoreAttributes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridRestoreAttributes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridRestoreAttributes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = SystemColors.Window;
            this.ultraGridRestoreAttributes.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultraGridRestoreAttributes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridRestoreAttributes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridRestoreAttributes.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultraGridRestoreAttributes.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridRestoreAttributes.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridRestoreAttributes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = SystemColors.Window;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridRestoreAttributes.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ultraGridRestoreAttributes.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridRestoreAttributes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridRestoreAttributes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridRestoreAttributes.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridRestoreAttributes.Enabled = false;
            this.ultraGridRestoreAttributes.Location = new Point(3, 96);
            this.ultraGridRestoreAttributes.Name = "ultraGridRestoreAttributes";
            this.ultraGridRestoreAttributes.Size = new Size(493, 217);
            this.ultraGridRestoreAttributes.TabIndex = 7;
            this.ultraGridRestoreAttributes.Text = "ugRestoreObjects";
            this.ultraGridRestoreAttributes.MouseDown += new MouseEventHandler(this.ultraGridRestoreAttributes_MouseDown);
            this.ultraGridRestoreAttributes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridRestoreAttributes_InitializeLayout);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menuItemCheckSelectedAttributes,
            this.menuItemUncheckSelectedAttributes,
            this.toolStripSeparator1,
            this.menuItemCheckAll,
            this.menuItemUncheckAll,
            this.toolStripSeparator2,
            this.menuItemDeleteSelectedAttributes,
            this.menuItemDeleteAllAttributes,
            this.toolStripSeparator3,
            this.menuItemInsertAttribute});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(255, 176);
            // 
            // menuItemCheckSelectedAttributes
            // 
            this.menuItemCheckSelectedAttributes.Name = "menuItemCheckSelectedAttributes";
            this.menuItemCheckSelectedAttributes.Size = new Size(254, 22);
            this.menuItemCheckSelectedAttributes.Text = "Check Selected Attribute(s)";
            this.menuItemCheckSelectedAttributes.Click += new EventHandler(this.menuItemCheckSelectedAttributes_Click);
            // 
            // menuItemUncheckSelectedAttributes
            // 
            this.menuItemUncheckSelectedAttributes.Name = "menuItemUncheckSelectedAttributes";
            this.menuItemUncheckSelectedAttributes.Size = new Size(254, 22);
            this.menuItemUncheckSelectedAttributes.Text = "Uncheck Selected Attribute(s)";
            this.menuItemUncheckSelectedAttributes.Click += new EventHandler(this.menuItemUncheckSelectedAttributes_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(251, 6);
            // 
            // menuItemCheckAll
            // 
            this.menuItemCheckAll.Name = "menuItemCheckAll";
            this.menuItemCheckAll.Size = new Size(254, 22);
            this.menuItemCheckAll.Text = "Check All";
            this.menuItemCheckAll.Click += new EventHandler(this.menuItemCheckAll_Click);
            // 
            // menuItemUncheckAll
            // 
            this.menuItemUncheckAll.Name = "menuItemUncheckAll";
            this.menuItemUncheckAll.Size = new Size(254, 22);
            this.menuItemUncheckAll.Text = "Uncheck All";
            this.menuItemUncheckAll.Click += new EventHandler(this.menuItemUncheckAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(251, 6);
            // 
            // menuItemDeleteSelectedAttributes
            // 
            this.menuItemDeleteSelectedAttributes.Name = "menuItemDeleteSelectedAttributes";
            this.menuItemDeleteSelectedAttributes.Size = new Size(254, 22);
            this.menuItemDeleteSelectedAttributes.Text = "Delete Selected Attribute(s) From List";
            this.menuItemDeleteSelectedAttributes.Click += new EventHandler(this.menuItemDeleteSelectedAttributes_Click);
            // 
            // menuItemDeleteAllAttributes
            // 
            this.menuItemDeleteAllAttributes.Name = "menuItemDeleteAllAttributes";
            this.menuItemDeleteAllAttributes.Size = new Size(254, 22);
            this.menuItemDeleteAllAttributes.Text = "Delete All Attribute(s) From List";
            this.menuItemDeleteAllAttributes.Click += new EventHandler(this.menuItemDeleteAllAttributes_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(251, 6);
            // 
            // menuItemInsertAttribute
            // 
            this.menuItemInsertAttribute.Name = "menuItemInsertAttribute";
            this.menuItemInsertAttribute.Size = new Size(254, 22);
            this.menuItemInsertAttribute.Text = "Insert Attribute to List";
            this.menuItemInsertAttribute.Click += new EventHandler(this.menuItemInsertAttribute_Click);
            // 
            // ultraDataSourceRestoreAttributes
            // 
            this.ultraDataSourceRestoreAttributes.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // ultraOptionRestoreAttributes
            // 
            this.ultraOptionRestoreAttributes.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionRestoreAttributes.CheckedIndex = 0;
            valueListItem1.DataValue = "Default Item";
            valueListItem1.DisplayText = "Restore all attributes";
            valueListItem2.DataValue = "ValueListItem2";
            valueListItem2.DisplayText = "Restore object security only";
            valueListItem3.DataValue = "ValueListItem1";
            valueListItem3.DisplayText = "Restore only these attributes";
            this.ultraOptionRestoreAttributes.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionRestoreAttributes.ItemSpacingVertical = 8;
            this.ultraOptionRestoreAttributes.Location = new Point(6, 19);
            this.ultraOptionRestoreAttributes.Name = "ultraOptionRestoreAttributes";
            this.ultraOptionRestoreAttributes.Size = new Size(201, 71);
            this.ultraOptionRestoreAttributes.TabIndex = 0;
            this.ultraOptionRestoreAttributes.Text = "Restore all attributes";
            this.ultraOptionRestoreAttributes.ValueChanged += new EventHandler(this.uosRestoreAttributes_ValueChanged);
            // 
            // ADRestoreAttributesControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ADRestoreAttributesControl";
            this.Size = new Size(499, 316);
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraGridRestoreAttributes)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraDataSourceRestoreAttributes)).EndInit();
            ((ISupportInitialize)(this.ultraOptionRestoreAttributes)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
