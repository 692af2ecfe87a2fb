namespace SolneLio.AA.ServerManagement
{
    partial class AsmEmailSubjectLine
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._GroupBoxServiceStopped = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this._ComboBoxPriority = new System.Windows.Forms.ComboBox();
            this._TextBoxServiceStoppedText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._ButtonServiceStoppedReset = new AsmButton(this.components);
            this._GroupBoxServiceStopped.SuspendLayout();
            this.SuspendLayout();
            // 
            // _GroupBoxServiceStopped
            // 
            this._GroupBoxServiceStopped.Controls.Add(this._ButtonServiceStoppedReset);
            this._GroupBoxServiceStopped.Controls.Add(this.label2);
            this._GroupBoxServiceStopped.Controls.Add(this._ComboBoxPriority);
            this._GroupBoxServiceStopped.Controls.Add(this._TextBoxServiceStoppedText);
            this._GroupBoxServiceStopped.Controls.Add(this.label1);
            this._GroupBoxServiceStopped.Location = new System.Drawing.Point(3, 3);
            this._GroupBoxServiceStopped.Name = "_GroupBoxServiceStopped";
            this._GroupBoxServiceStopped.Size = new System.Drawing.Size(378, 113);
            this._GroupBoxServiceStopped.TabIndex = 10;
            this._GroupBoxServiceStopped.TabStop = false;
            this._GroupBoxServiceStopped.Text = "[Title]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Priority";
            // 
            // _ComboBoxPriority
            // 
            this._ComboBoxPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ComboBoxPriority.FormattingEnabled = true;
            this._ComboBoxPriority.Items.AddRange(new object[] {
            "Normal",
            "Low",
            "High"});
            this._ComboBoxPriority.Location = new System.Drawing.Point(13, 79);
            this._ComboBoxPriority.Name = "_ComboBoxPriority";
            this._ComboBoxPriority.Size = new System.Drawing.Size(121, 21);
            this._ComboBoxPriority.TabIndex = 2;
            // 
            // _TextBoxServiceStoppedText
            // 
            this._TextBoxServiceStoppedText.Location = new System.Drawing.Point(13, 37);
            this._TextBoxServiceStoppedText.Name = "_TextBoxServiceStoppedText";
            this._TextBoxServiceStoppedText.Size = new System.Drawing.Size(336, 20);
            this._TextBoxServiceStoppedText.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Text for the subject line of the notification email";
            // 
            // _ButtonServiceStoppedReset
            // 
            this._ButtonServiceStoppedReset.Action = null;
            this._ButtonServiceStoppedReset.Location = new System.Drawing.Point(274, 63);
            this._ButtonServiceStoppedReset.Name = "_ButtonServiceStoppedReset";
            this._ButtonServiceStoppedReset.RunActionAsync = false;
            this._ButtonServiceStoppedReset.Size = new System.Drawing.Size(75, 23);
            this._ButtonServiceStoppedReset.TabIndex = 11;
            this._ButtonServiceStoppedReset.Text = "Reset";
            this._ButtonServiceStoppedReset.UseVisualStyleBackColor = true;
            this._ButtonServiceStoppedReset.Click += new System.EventHandler(this.OnButtonServiceStoppedResetClick);
            // 
            // AsmEmailSubjectLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._GroupBoxServiceStopped);
            this.Name = "AsmEmailSubjectLine";
            this.Size = new System.Drawing.Size(384, 119);
            this._GroupBoxServiceStopped.ResumeLayout(false);
            this._GroupBoxServiceStopped.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox _GroupBoxServiceStopped;
        private AsmButton _ButtonServiceStoppedReset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox _ComboBoxPriority;
        private System.Windows.Forms.TextBox _TextBoxServiceStoppedText;
        private System.Windows.Forms.Label label1;
    }
}
