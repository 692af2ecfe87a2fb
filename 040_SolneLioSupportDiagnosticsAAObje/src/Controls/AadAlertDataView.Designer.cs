namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    partial class AadAlertDataView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AadAlertDataView));
            this._SplitContainerMain = new System.Windows.Forms.SplitContainer();
            this._ListViewAlerts = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this._ImageList = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this._SplitContainerTop = new System.Windows.Forms.SplitContainer();
            this._PropertyGridAlertDetails = new System.Windows.Forms.PropertyGrid();
            this._ListViewEmailAddresses = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this._SplitContainerBottom = new System.Windows.Forms.SplitContainer();
            this._ListViewConditions = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this._PropertyGridConditionDetails = new System.Windows.Forms.PropertyGrid();
            this._ListViewEventDefinitions = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this._SplitContainerMain.Panel1.SuspendLayout();
            this._SplitContainerMain.Panel2.SuspendLayout();
            this._SplitContainerMain.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this._SplitContainerTop.Panel1.SuspendLayout();
            this._SplitContainerTop.Panel2.SuspendLayout();
            this._SplitContainerTop.SuspendLayout();
            this._SplitContainerBottom.Panel1.SuspendLayout();
            this._SplitContainerBottom.Panel2.SuspendLayout();
            this._SplitContainerBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // _SplitContainerMain
            // 
            this._SplitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainerMain.Location = new System.Drawing.Point(0, 0);
            this._SplitContainerMain.Name = "_SplitContainerMain";
            this._SplitContainerMain.Panel1.Controls.Add(this._ListViewEventDefinitions);
            this._SplitContainerMain.Panel1.Controls.Add(this._ListViewAlerts);
            this._SplitContainerMain.Panel2.Controls.Add(this.splitContainer2);
            this._SplitContainerMain.Size = new System.Drawing.Size(939, 414);
            this._SplitContainerMain.SplitterDistance = 219;
            this._SplitContainerMain.TabIndex = 0;
            // 
            // _ListViewAlerts
            // 
            this._ListViewAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this._ListViewAlerts.Dock = System.Windows.Forms.DockStyle.Top;
            this._ListViewAlerts.Location = new System.Drawing.Point(0, 0);
            this._ListViewAlerts.Name = "_ListViewAlerts";
            this._ListViewAlerts.Size = new System.Drawing.Size(219, 247);
            this._ListViewAlerts.SmallImageList = this._ImageList;
            this._ListViewAlerts.TabIndex = 0;
            this._ListViewAlerts.UseCompatibleStateImageBehavior = false;
            this._ListViewAlerts.View = System.Windows.Forms.View.Details;
            this._ListViewAlerts.SelectedIndexChanged += new System.EventHandler(this.OnListViewAlertsSelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Alert";
            this.columnHeader1.Width = 200;
            // 
            // _ImageList
            // 
            this._ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageList.ImageStream")));
            this._ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this._ImageList.Images.SetKeyName(0, "bell.png");
            this._ImageList.Images.SetKeyName(1, "document_preferences.png");
            this._ImageList.Images.SetKeyName(2, "mail_earth.png");
            this._ImageList.Images.SetKeyName(3, "form_blue.png");
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this._SplitContainerTop);
            this.splitContainer2.Panel2.Controls.Add(this._SplitContainerBottom);
            this.splitContainer2.Size = new System.Drawing.Size(716, 414);
            this.splitContainer2.SplitterDistance = 143;
            this.splitContainer2.TabIndex = 0;
            // 
            // _SplitContainerTop
            // 
            this._SplitContainerTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainerTop.Location = new System.Drawing.Point(0, 0);
            this._SplitContainerTop.Name = "_SplitContainerTop";
            this._SplitContainerTop.Panel1.Controls.Add(this._PropertyGridAlertDetails);
            this._SplitContainerTop.Panel2.Controls.Add(this._ListViewEmailAddresses);
            this._SplitContainerTop.Size = new System.Drawing.Size(716, 143);
            this._SplitContainerTop.SplitterDistance = 298;
            this._SplitContainerTop.TabIndex = 0;
            // 
            // _PropertyGridAlertDetails
            // 
            this._PropertyGridAlertDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridAlertDetails.Location = new System.Drawing.Point(0, 0);
            this._PropertyGridAlertDetails.Name = "_PropertyGridAlertDetails";
            this._PropertyGridAlertDetails.Size = new System.Drawing.Size(298, 143);
            this._PropertyGridAlertDetails.TabIndex = 0;
            // 
            // _ListViewEmailAddresses
            // 
            this._ListViewEmailAddresses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this._ListViewEmailAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListViewEmailAddresses.Location = new System.Drawing.Point(0, 0);
            this._ListViewEmailAddresses.Name = "_ListViewEmailAddresses";
            this._ListViewEmailAddresses.Size = new System.Drawing.Size(414, 143);
            this._ListViewEmailAddresses.SmallImageList = this._ImageList;
            this._ListViewEmailAddresses.TabIndex = 1;
            this._ListViewEmailAddresses.UseCompatibleStateImageBehavior = false;
            this._ListViewEmailAddresses.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Email Address";
            this.columnHeader2.Width = 200;
            // 
            // _SplitContainerBottom
            // 
            this._SplitContainerBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainerBottom.Location = new System.Drawing.Point(0, 0);
            this._SplitContainerBottom.Name = "_SplitContainerBottom";
            this._SplitContainerBottom.Panel1.Controls.Add(this._ListViewConditions);
            this._SplitContainerBottom.Panel2.Controls.Add(this._PropertyGridConditionDetails);
            this._SplitContainerBottom.Size = new System.Drawing.Size(716, 267);
            this._SplitContainerBottom.SplitterDistance = 299;
            this._SplitContainerBottom.TabIndex = 0;
            // 
            // _ListViewConditions
            // 
            this._ListViewConditions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this._ListViewConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListViewConditions.Location = new System.Drawing.Point(0, 0);
            this._ListViewConditions.Name = "_ListViewConditions";
            this._ListViewConditions.Size = new System.Drawing.Size(299, 267);
            this._ListViewConditions.SmallImageList = this._ImageList;
            this._ListViewConditions.TabIndex = 0;
            this._ListViewConditions.UseCompatibleStateImageBehavior = false;
            this._ListViewConditions.View = System.Windows.Forms.View.Details;
            this._ListViewConditions.SelectedIndexChanged += new System.EventHandler(this.OnListViewConditionsSelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Condition";
            this.columnHeader3.Width = 200;
            // 
            // _PropertyGridConditionDetails
            // 
            this._PropertyGridConditionDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridConditionDetails.Location = new System.Drawing.Point(0, 0);
            this._PropertyGridConditionDetails.Name = "_PropertyGridConditionDetails";
            this._PropertyGridConditionDetails.Size = new System.Drawing.Size(413, 267);
            this._PropertyGridConditionDetails.TabIndex = 0;
            // 
            // _ListViewEventDefinitions
            // 
            this._ListViewEventDefinitions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this._ListViewEventDefinitions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListViewEventDefinitions.Location = new System.Drawing.Point(0, 247);
            this._ListViewEventDefinitions.Name = "_ListViewEventDefinitions";
            this._ListViewEventDefinitions.Size = new System.Drawing.Size(219, 167);
            this._ListViewEventDefinitions.SmallImageList = this._ImageList;
            this._ListViewEventDefinitions.TabIndex = 1;
            this._ListViewEventDefinitions.UseCompatibleStateImageBehavior = false;
            this._ListViewEventDefinitions.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Event Definition";
            this.columnHeader4.Width = 200;
            // 
            // AadAlertDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._SplitContainerMain);
            this.Name = "AadAlertDataView";
            this.Size = new System.Drawing.Size(939, 414);
            this._SplitContainerMain.Panel1.ResumeLayout(false);
            this._SplitContainerMain.Panel2.ResumeLayout(false);
            this._SplitContainerMain.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this._SplitContainerTop.Panel1.ResumeLayout(false);
            this._SplitContainerTop.Panel2.ResumeLayout(false);
            this._SplitContainerTop.ResumeLayout(false);
            this._SplitContainerBottom.Panel1.ResumeLayout(false);
            this._SplitContainerBottom.Panel2.ResumeLayout(false);
            this._SplitContainerBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer _SplitContainerMain;
        private System.Windows.Forms.ListView _ListViewAlerts;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer _SplitContainerTop;
        private System.Windows.Forms.PropertyGrid _PropertyGridAlertDetails;
        private System.Windows.Forms.ImageList _ImageList;
        private System.Windows.Forms.ListView _ListViewEmailAddresses;
        private System.Windows.Forms.SplitContainer _SplitContainerBottom;
        private System.Windows.Forms.ListView _ListViewConditions;
        private System.Windows.Forms.PropertyGrid _PropertyGridConditionDetails;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ListView _ListViewEventDefinitions;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
