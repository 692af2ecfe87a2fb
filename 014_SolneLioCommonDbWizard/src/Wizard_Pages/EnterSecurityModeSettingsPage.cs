/*
 * Wizard page where the user picks integrated or mixed security mode, with mixed checked at start.
 * Display shows the base page and fills the help panel from resources. Execute reads the radio
 * buttons and calls the matching DatabaseMgr setter. Both methods write any exception to the
 * console and rethrow it, so the caller still sees the failure.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Summary description for EnterSecurityModeSettingsPage.
    /// </summary>
    public class EnterSecurityModeSettingsPage : WizardInternalPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonMixed;
        private System.Windows.Forms.RadioButton radioButtonIntegrated;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonMixed = new System.Windows.Forms.RadioButton();
            this.radioButtonIntegrated = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonMixed);
            this.groupBox1.Controls.Add(this.radioButtonIntegrated);
            this.groupBox1.Location = new System.Drawing.Point(16, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 118);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Security Mode";
            // 
            // radioButtonMixed
            // 
            this.radioButtonMixed.AutoSize = true;
            this.radioButtonMixed.Checked = true;
            this.radioButtonMixed.Location = new System.Drawing.Point(53, 74);
            this.radioButtonMixed.Name = "radioButtonMixed";
            this.radioButtonMixed.Size = new System.Drawing.Size(215, 17);
            this.radioButtonMixed.TabIndex = 7;
            this.radioButtonMixed.TabStop = true;
            this.radioButtonMixed.Text = "Mixed Mode (Windows and SQL Server)";
            this.radioButtonMixed.UseVisualStyleBackColor = true;
            // 
            // radioButtonIntegrated
            // 
            this.radioButtonIntegrated.AutoSize = true;
            this.radioButtonIntegrated.Location = new System.Drawing.Point(53, 41);
            this.radioButtonIntegrated.Name = "radioButtonIntegrated";
            this.radioButtonIntegrated.Size = new System.Drawing.Size(178, 17);
            this.radioButtonIntegrated.TabIndex = 6;
            this.radioButtonIntegrated.Text = "Integrated Mode (Windows only)";
            this.radioButtonIntegrated.UseVisualStyleBackColor = true;
            // 
            // EnterSecurityModeSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "EnterSecurityModeSettingsPage";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        public EnterSecurityModeSettingsPage()
            : base()
        {
            //
            // This call is required by the Windows Form Designer.
            //
            this.InitializeComponent();
        }

        public override void Display(Framework framework)
        {
            try
            {
                // The base page is given Navigator.Framewrk rather than the framework argument.
                base.Display(Navigator.Framewrk);

                this.ShowHelpPanelInfo(Resources.EnterSecurityMode,
                                       Resources.EnterSecurityModeHelp);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        public override void Execute()
        {
            try
            {
                // The two buttons share groupBox1, so only one can be checked; any state other
                // than integrated, including the default, selects mixed mode.
                if (this.radioButtonIntegrated.Checked)
                {
                    DatabaseMgr.SetIntegratedSecurityMode();
                }
                else
                {
                    DatabaseMgr.SetMixedSecurityMode();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
    }
}
