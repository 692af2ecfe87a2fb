namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    partial class AsmConfigWizardBase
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmConfigWizardBase));
            this.panel1 = new System.Windows.Forms.Panel();
            this._LabelDescription = new System.Windows.Forms.Label();
            this._LabelTitle = new System.Windows.Forms.Label();
            this._ButtonCancel = new System.Windows.Forms.Button();
            this._ButtonNext = new System.Windows.Forms.Button();
            this._ButtonBack = new System.Windows.Forms.Button();
            this._PanelContent = new System.Windows.Forms.Panel();
            this._ButtonHelp = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this._LabelDescription);
            this.panel1.Controls.Add(this._LabelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(542, 54);
            this.panel1.TabIndex = 0;
            // 
            // _LabelDescription
            // 
            this._LabelDescription.AutoSize = true;
            this._LabelDescription.Location = new System.Drawing.Point(25, 30);
            this._LabelDescription.Name = "_LabelDescription";
            this._LabelDescription.Size = new System.Drawing.Size(60, 13);
            this._LabelDescription.TabIndex = 1;
            this._LabelDescription.Text = "Description";
            // 
            // _LabelTitle
            // 
            this._LabelTitle.AutoSize = true;
            this._LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._LabelTitle.Location = new System.Drawing.Point(13, 13);
            this._LabelTitle.Name = "_LabelTitle";
            this._LabelTitle.Size = new System.Drawing.Size(32, 13);
            this._LabelTitle.TabIndex = 0;
            this._LabelTitle.Text = "Title";
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(452, 394);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 1;
            this._ButtonCancel.Text = "&Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCancelClick);
            // 
            // _ButtonNext
            // 
            this._ButtonNext.Location = new System.Drawing.Point(377, 394);
            this._ButtonNext.Name = "_ButtonNext";
            this._ButtonNext.Size = new System.Drawing.Size(75, 23);
            this._ButtonNext.TabIndex = 2;
            this._ButtonNext.Text = "&Next >";
            this._ButtonNext.UseVisualStyleBackColor = true;
            this._ButtonNext.Click += new System.EventHandler(this.OnButtonNextClick);
            // 
            // _ButtonBack
            // 
            this._ButtonBack.Location = new System.Drawing.Point(302, 394);
            this._ButtonBack.Name = "_ButtonBack";
            this._ButtonBack.Size = new System.Drawing.Size(75, 23);
            this._ButtonBack.TabIndex = 3;
            this._ButtonBack.Text = "< &Back";
            this._ButtonBack.UseVisualStyleBackColor = true;
            this._ButtonBack.Click += new System.EventHandler(this.OnButtonBackClick);
            // 
            // _PanelContent
            // 
            this._PanelContent.Location = new System.Drawing.Point(10, 60);
            this._PanelContent.Name = "_PanelContent";
            this._PanelContent.Size = new System.Drawing.Size(510, 315);
            this._PanelContent.TabIndex = 4;
            // 
            // _ButtonHelp
            // 
            this._ButtonHelp.Location = new System.Drawing.Point(10, 394);
            this._ButtonHelp.Name = "_ButtonHelp";
            this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
            this._ButtonHelp.TabIndex = 5;
            this._ButtonHelp.Text = "&Help...";
            this._ButtonHelp.UseVisualStyleBackColor = true;
            this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
            // 
            // AsmConfigWizardBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Controls.Add(this._ButtonHelp);
            this.Controls.Add(this._PanelContent);
            this.Controls.Add(this._ButtonBack);
            this.Controls.Add(this._ButtonNext);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Active Administrator Server Configuration Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnAsmConfigWizardBaseFormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label _LabelDescription;
        private System.Windows.Forms.Label _LabelTitle;
        protected System.Windows.Forms.Button _ButtonCancel;
        protected System.Windows.Forms.Button _ButtonNext;
        protected System.Windows.Forms.Button _ButtonBack;
        protected System.Windows.Forms.Panel _PanelContent;
        private System.Windows.Forms.Button _ButtonHelp;
    }
}
