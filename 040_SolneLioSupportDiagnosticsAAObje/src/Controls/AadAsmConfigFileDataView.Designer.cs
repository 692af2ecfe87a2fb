namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    partial class AadAsmConfigFileDataView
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
            this._TextBoxContent = new System.Windows.Forms.RichTextBox();
            this._PropertyGrid = new System.Windows.Forms.PropertyGrid();
            this._TabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this._TabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _TextBoxContent
            // 
            this._TextBoxContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextBoxContent.Location = new System.Drawing.Point(3, 3);
            this._TextBoxContent.Name = "_TextBoxContent";
            this._TextBoxContent.Size = new System.Drawing.Size(925, 465);
            this._TextBoxContent.TabIndex = 0;
            this._TextBoxContent.Text = "";
            // 
            // _PropertyGrid
            // 
            this._PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGrid.Location = new System.Drawing.Point(3, 3);
            this._PropertyGrid.Name = "_PropertyGrid";
            this._PropertyGrid.Size = new System.Drawing.Size(925, 465);
            this._PropertyGrid.TabIndex = 0;
            // 
            // _TabControl
            // 
            this._TabControl.Controls.Add(this.tabPage1);
            this._TabControl.Controls.Add(this.tabPage2);
            this._TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TabControl.Location = new System.Drawing.Point(0, 0);
            this._TabControl.Name = "_TabControl";
            this._TabControl.SelectedIndex = 0;
            this._TabControl.Size = new System.Drawing.Size(939, 497);
            this._TabControl.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._PropertyGrid);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(931, 471);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._TextBoxContent);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(931, 471);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "File Contents";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // AadAsmConfigFileDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._TabControl);
            this.Name = "AadAsmConfigFileDataView";
            this.Size = new System.Drawing.Size(939, 497);
            this._TabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PropertyGrid _PropertyGrid;
        private System.Windows.Forms.RichTextBox _TextBoxContent;
        private System.Windows.Forms.TabControl _TabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
