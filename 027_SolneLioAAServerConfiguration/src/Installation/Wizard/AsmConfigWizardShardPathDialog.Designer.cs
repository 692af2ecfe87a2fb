namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    partial class AsmConfigWizardShardPathDialog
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
            this._AsmConfigSharePathControl = new Controls.AsmConfigSharePathControl();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._AsmConfigSharePathControl);
            // 
            // _AsmConfigSharePathControl
            // 
            this._AsmConfigSharePathControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigSharePathControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigSharePathControl.Name = "_AsmConfigSharePathControl";
            this._AsmConfigSharePathControl.Size = new System.Drawing.Size(510, 315);
            this._AsmConfigSharePathControl.TabIndex = 0;
            // 
            // AsmConfigWizardShardPathDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackStep = AsmConfigWizardSteps.Database;
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "Please select a local path for storing Active Administrator data.";
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardShardPathDialog";
            this.NextStep = AsmConfigWizardSteps.SMTP;
            this.Title = "Active Administrator Path Selection";
            this._PanelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.AsmConfigSharePathControl _AsmConfigSharePathControl;

    }
}
