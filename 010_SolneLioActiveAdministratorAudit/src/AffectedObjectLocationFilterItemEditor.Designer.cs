namespace SolneLio.Active_Administrator.Auditing.UI
{
    partial class AffectedObjectLocationFilterItemEditor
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
      
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lnkClearAll;
        private System.Windows.Forms.LinkLabel lnkSelectAll;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraListView = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraOptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkClearAll = new System.Windows.Forms.LinkLabel();
            this.lnkSelectAll = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraListView
            // 
            this.ultraListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListView.Location = new System.Drawing.Point(3, 37);
            this.ultraListView.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListView.MainColumn.DataType = typeof(string);
            this.ultraListView.MainColumn.Text = "Object Location";
            this.ultraListView.MainColumn.Width = 480;
            this.ultraListView.Name = "ultraListView";
            this.ultraListView.Size = new System.Drawing.Size(589, 413);
            this.ultraListView.TabIndex = 1;
            this.ultraListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView.ViewSettingsDetails.AllowColumnMoving = false;
            this.ultraListView.ViewSettingsDetails.AllowColumnSorting = false;
            this.ultraListView.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.ultraListView.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraListView.ViewSettingsDetails.FullRowSelect = true;
            this.ultraListView.EnabledChanged += new System.EventHandler(this.ultraListView_EnabledChanged);
            this.ultraListView.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.ultraListView_ItemCheckStateChanged);
            // 
            // ultraOptionSet
            // 
            this.ultraOptionSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraOptionSet.ItemOrigin = new System.Drawing.Point(4, 0);
            valueListItem1.DataValue = "Default";
            valueListItem1.DisplayText = "Include All Locations";
            valueListItem2.DataValue = "Include";
            valueListItem2.DisplayText = "Include Selected Locations";
            valueListItem3.DataValue = "Exclude";
            valueListItem3.DisplayText = "Exclude Selected Locations";
            this.ultraOptionSet.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSet.ItemSpacingHorizontal = 20;
            this.ultraOptionSet.ItemSpacingVertical = 20;
            this.ultraOptionSet.Location = new System.Drawing.Point(3, 3);
            this.ultraOptionSet.Name = "ultraOptionSet";
            this.ultraOptionSet.Size = new System.Drawing.Size(589, 34);
            this.ultraOptionSet.TabIndex = 0;
            this.ultraOptionSet.ValueChanged += new System.EventHandler(this.ultraOptionSet_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkClearAll);
            this.panel1.Controls.Add(this.lnkSelectAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 450);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(589, 28);
            this.panel1.TabIndex = 2;
            // 
            // lnkClearAll
            // 
            this.lnkClearAll.AutoSize = true;
            this.lnkClearAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkClearAll.Location = new System.Drawing.Point(60, 3);
            this.lnkClearAll.Name = "lnkClearAll";
            this.lnkClearAll.Size = new System.Drawing.Size(45, 13);
            this.lnkClearAll.TabIndex = 1;
            this.lnkClearAll.TabStop = true;
            this.lnkClearAll.Text = "Clear All";
            this.lnkClearAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClearAllClicked);
            // 
            // lnkSelectAll
            // 
            this.lnkSelectAll.AutoSize = true;
            this.lnkSelectAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSelectAll.Location = new System.Drawing.Point(3, 3);
            this.lnkSelectAll.Name = "lnkSelectAll";
            this.lnkSelectAll.Size = new System.Drawing.Size(51, 13);
            this.lnkSelectAll.TabIndex = 0;
            this.lnkSelectAll.TabStop = true;
            this.lnkSelectAll.Text = "Select All";
            this.lnkSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectAllClicked);
            // 
            // AffectedObjectLocationFilterItemEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraListView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraOptionSet);
            this.Name = "AffectedObjectLocationFilterItemEditor";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(595, 481);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion
    }
}
