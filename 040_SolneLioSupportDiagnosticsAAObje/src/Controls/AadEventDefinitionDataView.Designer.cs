namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    partial class AadEventDefinitionDataView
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AadEventDefinitionDataView));
            this._SplitContainerMain = new System.Windows.Forms.SplitContainer();
            this._PropertyGridDetails = new System.Windows.Forms.PropertyGrid();
            this._ListViewEventDefinitions = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this._ImageList = new System.Windows.Forms.ImageList(this.components);
            this._TabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this._SplitContainerProperties = new System.Windows.Forms.SplitContainer();
            this._ListViewProperties = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this._PropertyGridProperties = new System.Windows.Forms.PropertyGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this._SplitContainerStrings = new System.Windows.Forms.SplitContainer();
            this._ListViewStrings = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this._PropertyGridStrings = new System.Windows.Forms.PropertyGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this._SplitContainerText = new System.Windows.Forms.SplitContainer();
            this._ListViewText = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this._PropertyGridText = new System.Windows.Forms.PropertyGrid();
            this._SplitContainerMain.Panel1.SuspendLayout();
            this._SplitContainerMain.Panel2.SuspendLayout();
            this._SplitContainerMain.SuspendLayout();
            this._TabControlMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this._SplitContainerProperties.Panel1.SuspendLayout();
            this._SplitContainerProperties.Panel2.SuspendLayout();
            this._SplitContainerProperties.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this._SplitContainerStrings.Panel1.SuspendLayout();
            this._SplitContainerStrings.Panel2.SuspendLayout();
            this._SplitContainerStrings.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this._SplitContainerText.Panel1.SuspendLayout();
            this._SplitContainerText.Panel2.SuspendLayout();
            this._SplitContainerText.SuspendLayout();
            this.SuspendLayout();
            // 
            // _SplitContainerMain
            // 
            this._SplitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainerMain.Location = new System.Drawing.Point(0, 0);
            this._SplitContainerMain.Name = "_SplitContainerMain";
            // 
            // _SplitContainerMain.Panel1
            // 
            this._SplitContainerMain.Panel1.Controls.Add(this._PropertyGridDetails);
            this._SplitContainerMain.Panel1.Controls.Add(this._ListViewEventDefinitions);
            // 
            // _SplitContainerMain.Panel2
            // 
            this._SplitContainerMain.Panel2.Controls.Add(this._TabControlMain);
            this._SplitContainerMain.Size = new System.Drawing.Size(939, 414);
            this._SplitContainerMain.SplitterDistance = 313;
            this._SplitContainerMain.TabIndex = 0;
            // 
            // _PropertyGridDetails
            // 
            this._PropertyGridDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridDetails.Location = new System.Drawing.Point(0, 199);
            this._PropertyGridDetails.Name = "_PropertyGridDetails";
            this._PropertyGridDetails.Size = new System.Drawing.Size(313, 215);
            this._PropertyGridDetails.TabIndex = 1;
            // 
            // _ListViewEventDefinitions
            // 
            this._ListViewEventDefinitions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this._ListViewEventDefinitions.Dock = System.Windows.Forms.DockStyle.Top;
            this._ListViewEventDefinitions.Location = new System.Drawing.Point(0, 0);
            this._ListViewEventDefinitions.Name = "_ListViewEventDefinitions";
            this._ListViewEventDefinitions.Size = new System.Drawing.Size(313, 199);
            this._ListViewEventDefinitions.SmallImageList = this._ImageList;
            this._ListViewEventDefinitions.TabIndex = 0;
            this._ListViewEventDefinitions.UseCompatibleStateImageBehavior = false;
            this._ListViewEventDefinitions.View = System.Windows.Forms.View.Details;
            this._ListViewEventDefinitions.SelectedIndexChanged += new System.EventHandler(this.OnListViewEventDefinitionsSelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Event Definition";
            this.columnHeader1.Width = 250;
            // 
            // _ImageList
            // 
            this._ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageList.ImageStream")));
            this._ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this._ImageList.Images.SetKeyName(0, "form_blue.png");
            this._ImageList.Images.SetKeyName(1, "document_preferences.png");
            this._ImageList.Images.SetKeyName(2, "document_text.png");
            this._ImageList.Images.SetKeyName(3, "document_edit.png");
            // 
            // _TabControlMain
            // 
            this._TabControlMain.Controls.Add(this.tabPage1);
            this._TabControlMain.Controls.Add(this.tabPage2);
            this._TabControlMain.Controls.Add(this.tabPage3);
            this._TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TabControlMain.Location = new System.Drawing.Point(0, 0);
            this._TabControlMain.Name = "_TabControlMain";
            this._TabControlMain.SelectedIndex = 0;
            this._TabControlMain.Size = new System.Drawing.Size(622, 414);
            this._TabControlMain.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._SplitContainerProperties);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(614, 388);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Properties";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // _SplitContainerProperties
            // 
            this._SplitContainerProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainerProperties.Location = new System.Drawing.Point(3, 3);
            this._SplitContainerProperties.Name = "_SplitContainerProperties";
            // 
            // _SplitContainerProperties.Panel1
            // 
            this._SplitContainerProperties.Panel1.Controls.Add(this._ListViewProperties);
            // 
            // _SplitContainerProperties.Panel2
            // 
            this._SplitContainerProperties.Panel2.Controls.Add(this._PropertyGridProperties);
            this._SplitContainerProperties.Size = new System.Drawing.Size(608, 382);
            this._SplitContainerProperties.SplitterDistance = 202;
            this._SplitContainerProperties.TabIndex = 0;
            // 
            // _ListViewProperties
            // 
            this._ListViewProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this._ListViewProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListViewProperties.Location = new System.Drawing.Point(0, 0);
            this._ListViewProperties.Name = "_ListViewProperties";
            this._ListViewProperties.Size = new System.Drawing.Size(202, 382);
            this._ListViewProperties.SmallImageList = this._ImageList;
            this._ListViewProperties.TabIndex = 0;
            this._ListViewProperties.UseCompatibleStateImageBehavior = false;
            this._ListViewProperties.View = System.Windows.Forms.View.Details;
            this._ListViewProperties.SelectedIndexChanged += new System.EventHandler(this.OnListViewPropertiesSelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Property";
            this.columnHeader2.Width = 200;
            // 
            // _PropertyGridProperties
            // 
            this._PropertyGridProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridProperties.Location = new System.Drawing.Point(0, 0);
            this._PropertyGridProperties.Name = "_PropertyGridProperties";
            this._PropertyGridProperties.Size = new System.Drawing.Size(402, 382);
            this._PropertyGridProperties.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._SplitContainerStrings);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(614, 388);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Strings";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // _SplitContainerStrings
            // 
            this._SplitContainerStrings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainerStrings.Location = new System.Drawing.Point(3, 3);
            this._SplitContainerStrings.Name = "_SplitContainerStrings";
            // 
            // _SplitContainerStrings.Panel1
            // 
            this._SplitContainerStrings.Panel1.Controls.Add(this._ListViewStrings);
            // 
            // _SplitContainerStrings.Panel2
            // 
            this._SplitContainerStrings.Panel2.Controls.Add(this._PropertyGridStrings);
            this._SplitContainerStrings.Size = new System.Drawing.Size(608, 382);
            this._SplitContainerStrings.SplitterDistance = 202;
            this._SplitContainerStrings.TabIndex = 0;
            // 
            // _ListViewStrings
            // 
            this._ListViewStrings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this._ListViewStrings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListViewStrings.Location = new System.Drawing.Point(0, 0);
            this._ListViewStrings.Name = "_ListViewStrings";
            this._ListViewStrings.Size = new System.Drawing.Size(202, 382);
            this._ListViewStrings.SmallImageList = this._ImageList;
            this._ListViewStrings.TabIndex = 0;
            this._ListViewStrings.UseCompatibleStateImageBehavior = false;
            this._ListViewStrings.View = System.Windows.Forms.View.Details;
            this._ListViewStrings.SelectedIndexChanged += new System.EventHandler(this.OnListViewStringsSelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "String";
            this.columnHeader3.Width = 200;
            // 
            // _PropertyGridStrings
            // 
            this._PropertyGridStrings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridStrings.Location = new System.Drawing.Point(0, 0);
            this._PropertyGridStrings.Name = "_PropertyGridStrings";
            this._PropertyGridStrings.Size = new System.Drawing.Size(402, 382);
            this._PropertyGridStrings.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this._SplitContainerText);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(614, 388);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Text";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // _SplitContainerText
            // 
            this._SplitContainerText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainerText.Location = new System.Drawing.Point(0, 0);
            this._SplitContainerText.Name = "_SplitContainerText";
            // 
            // _SplitContainerText.Panel1
            // 
            this._SplitContainerText.Panel1.Controls.Add(this._ListViewText);
            // 
            // _SplitContainerText.Panel2
            // 
            this._SplitContainerText.Panel2.Controls.Add(this._PropertyGridText);
            this._SplitContainerText.Size = new System.Drawing.Size(614, 388);
            this._SplitContainerText.SplitterDistance = 204;
            this._SplitContainerText.TabIndex = 0;
            // 
            // _ListViewText
            // 
            this._ListViewText.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this._ListViewText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListViewText.Location = new System.Drawing.Point(0, 0);
            this._ListViewText.Name = "_ListViewText";
            this._ListViewText.Size = new System.Drawing.Size(204, 388);
            this._ListViewText.SmallImageList = this._ImageList;
            this._ListViewText.TabIndex = 0;
            this._ListViewText.UseCompatibleStateImageBehavior = false;
            this._ListViewText.View = System.Windows.Forms.View.Details;
            this._ListViewText.SelectedIndexChanged += new System.EventHandler(this.OnListViewTextSelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Text";
            this.columnHeader4.Width = 200;
            // 
            // _PropertyGridText
            // 
            this._PropertyGridText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridText.Location = new System.Drawing.Point(0, 0);
            this._PropertyGridText.Name = "_PropertyGridText";
            this._PropertyGridText.Size = new System.Drawing.Size(406, 388);
            this._PropertyGridText.TabIndex = 0;
            // 
            // AadEventDefinitionDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._SplitContainerMain);
            this.Name = "AadEventDefinitionDataView";
            this.Size = new System.Drawing.Size(939, 414);
            this._SplitContainerMain.Panel1.ResumeLayout(false);
            this._SplitContainerMain.Panel2.ResumeLayout(false);
            this._SplitContainerMain.ResumeLayout(false);
            this._TabControlMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this._SplitContainerProperties.Panel1.ResumeLayout(false);
            this._SplitContainerProperties.Panel2.ResumeLayout(false);
            this._SplitContainerProperties.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this._SplitContainerStrings.Panel1.ResumeLayout(false);
            this._SplitContainerStrings.Panel2.ResumeLayout(false);
            this._SplitContainerStrings.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this._SplitContainerText.Panel1.ResumeLayout(false);
            this._SplitContainerText.Panel2.ResumeLayout(false);
            this._SplitContainerText.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer _SplitContainerMain;
        private System.Windows.Forms.ListView _ListViewEventDefinitions;
        private System.Windows.Forms.PropertyGrid _PropertyGridDetails;
        private System.Windows.Forms.SplitContainer _SplitContainerProperties;
        private System.Windows.Forms.ListView _ListViewProperties;
        private System.Windows.Forms.TabControl _TabControlMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer _SplitContainerStrings;
        private System.Windows.Forms.ListView _ListViewStrings;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.SplitContainer _SplitContainerText;
        private System.Windows.Forms.ListView _ListViewText;
        private System.Windows.Forms.PropertyGrid _PropertyGridProperties;
        private System.Windows.Forms.PropertyGrid _PropertyGridStrings;
        private System.Windows.Forms.PropertyGrid _PropertyGridText;
        private System.Windows.Forms.ImageList _ImageList;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
