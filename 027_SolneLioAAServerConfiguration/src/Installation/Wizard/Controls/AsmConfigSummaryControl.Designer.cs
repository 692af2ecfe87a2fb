namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
    partial class AsmConfigSummaryControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this._TextBoxSummary = new System.Windows.Forms.RichTextBox();
            this._ButtonCopy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _TextBoxSummary
            // 
            this._TextBoxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._TextBoxSummary.DetectUrls = false;
            this._TextBoxSummary.Location = new System.Drawing.Point(0, 0);
            this._TextBoxSummary.Name = "_TextBoxSummary";
            this._TextBoxSummary.ReadOnly = true;
            this._TextBoxSummary.Size = new System.Drawing.Size(424, 209);
            this._TextBoxSummary.TabIndex = 0;
            this._TextBoxSummary.Text = "";
            // 
            // _ButtonCopy
            // 
            this._ButtonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonCopy.Location = new System.Drawing.Point(318, 215);
            this._ButtonCopy.Name = "_ButtonCopy";
            this._ButtonCopy.Size = new System.Drawing.Size(105, 23);
            this._ButtonCopy.TabIndex = 1;
            this._ButtonCopy.Text = "Copy to clipboard";
            this._ButtonCopy.UseVisualStyleBackColor = true;
            this._ButtonCopy.Click += new System.EventHandler(this.OnButtonCopyClick);
            // 
            // AsmConfigSummaryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._ButtonCopy);
            this.Controls.Add(this._TextBoxSummary);
            this.Name = "AsmConfigSummaryControl";
            this.Size = new System.Drawing.Size(426, 247);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RichTextBox _TextBoxSummary;
        private System.Windows.Forms.Button _ButtonCopy;
    }
}
