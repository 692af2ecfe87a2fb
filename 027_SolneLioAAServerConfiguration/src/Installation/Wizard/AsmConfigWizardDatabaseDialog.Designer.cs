using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;
namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    partial class AsmConfigWizardDatabaseDialog
    {
        private System.ComponentModel.IContainer components;
        private AsmConfigDatabaseControl _AsmConfigDatabaseControl;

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
            this._AsmConfigDatabaseControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigDatabaseControl();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ButtonBack
            // 
            this._ButtonBack.Enabled = false;
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._AsmConfigDatabaseControl);
            // 
            // _AsmConfigDatabaseControl
            // 
            this._AsmConfigDatabaseControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigDatabaseControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigDatabaseControl.Name = "_AsmConfigDatabaseControl";
            this._AsmConfigDatabaseControl.Size = new System.Drawing.Size(510, 315);
            this._AsmConfigDatabaseControl.TabIndex = 0;
            this._AsmConfigDatabaseControl.DatabaseWizardOpened += new System.EventHandler(this.OnAsmConfigDatabaseControlDatabaseWizardOpened);
            this._AsmConfigDatabaseControl.DatabaseWizardClosed += new System.EventHandler(this.OnAsmConfigDatabaseControlDatabaseWizardClosed);
            // 
            // AsmConfigWizardDatabaseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "Configure the Active Administrator Database";
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardDatabaseDialog";
            this.NextStep = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmConfigWizardSteps.SharePath;
            this.Title = "Active Administrator Database Configuration";
            this._PanelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
