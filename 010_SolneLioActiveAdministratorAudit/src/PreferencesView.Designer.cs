namespace SolneLio.Active_Administrator.Auditing.UI
{
    partial class PreferencesView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree;
        private Infragistics.Win.Misc.UltraLabel ultraLabel;
        private System.Windows.Forms.Panel panContents;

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
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panContents = new System.Windows.Forms.Panel();
            this.ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraTree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panContents);
            this.splitContainer1.Panel2.Controls.Add(this.ultraLabel);
            this.splitContainer1.Size = new System.Drawing.Size(521, 456);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraTree
            // 
            this.ultraTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree.FullRowSelect = true;
            this.ultraTree.Location = new System.Drawing.Point(0, 0);
            this.ultraTree.Name = "ultraTree";
            override1.ItemHeight = 24;
            this.ultraTree.Override = override1;
            this.ultraTree.ShowLines = false;
            this.ultraTree.ShowRootLines = false;
            this.ultraTree.Size = new System.Drawing.Size(200, 456);
            this.ultraTree.TabIndex = 0;
            this.ultraTree.BeforeActivate += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree_BeforeActivate);
            this.ultraTree.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree_AfterActivate);
            // 
            // panContents
            // 
            this.panContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panContents.Location = new System.Drawing.Point(0, 32);
            this.panContents.Name = "panContents";
            this.panContents.Size = new System.Drawing.Size(317, 424);
            this.panContents.TabIndex = 1;
            // 
            // ultraLabel
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel.Appearance = appearance1;
            this.ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel.Name = "ultraLabel";
            this.ultraLabel.Size = new System.Drawing.Size(317, 32);
            this.ultraLabel.TabIndex = 0;
            this.ultraLabel.Text = "ultraLabel1";
            // 
            // PreferencesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PreferencesView";
            this.Size = new System.Drawing.Size(521, 456);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
