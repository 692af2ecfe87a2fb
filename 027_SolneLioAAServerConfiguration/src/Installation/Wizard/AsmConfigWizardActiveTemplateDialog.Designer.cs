using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;
namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    partial class AsmConfigWizardActiveTemplateDialog
    {
        private System.ComponentModel.IContainer components;
        private AsmConfigActiveTemplateRepairControl _AsmConfigActiveTemplateRepairControl;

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
            this._AsmConfigActiveTemplateRepairControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigActiveTemplateRepairControl();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._AsmConfigActiveTemplateRepairControl);
            // 
            // _AsmConfigActiveTemplateRepairControl
            // 
            this._AsmConfigActiveTemplateRepairControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigActiveTemplateRepairControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigActiveTemplateRepairControl.Name = "_AsmConfigActiveTemplateRepairControl";
            this._AsmConfigActiveTemplateRepairControl.Size = new System.Drawing.Size(510, 315);
            this._AsmConfigActiveTemplateRepairControl.TabIndex = 0;
            // 
            // AsmConfigWizardActiveTemplateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackStep = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmConfigWizardSteps.GPOHistory;
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "The Active Template Auto Repair service will fix broken templates automatically.";
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardActiveTemplateDialog";
            this.NextStep = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmConfigWizardSteps.ActiveDirectoryBackup;
            this.Title = "Active Template Auto-Repair";
            this._PanelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
