namespace SolneLio.AA.ServerManagement
{
    partial class AucAlertWizardBase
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AucAlertWizardBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 367);
            this.HeaderImage = global::SolneLio.AA.ServerManagement.Properties.Resources.bell_24x24;
            this.Name = "AucAlertWizardBase";
            this.NextStep = "";
            this.Text = "Alert Wizard";
            this.Title = "New Alert Condition";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
