using System;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Asks how much free space to leave in the shrunk database and which SMO shrink method to use.
    /// </summary>
    public class EnterShrinkSettingsPage : WizardInternalPage
    {
        private GroupBox groupBox1;
        private Label labelPercentage;
        private NumericUpDown numericUpDownPercentage;
        private Label labelMethod;
        private ComboBox comboBoxMethod;

        public EnterShrinkSettingsPage()
            : base()
        {
            this.InitializeComponent();

            foreach (ShrinkMethod method in Enum.GetValues(typeof(ShrinkMethod)))
            {
                this.comboBoxMethod.Items.Add(method);
            }
            this.comboBoxMethod.SelectedItem = ShrinkMethod.Default;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPercentage = new System.Windows.Forms.Label();
            this.numericUpDownPercentage = new System.Windows.Forms.NumericUpDown();
            this.labelMethod = new System.Windows.Forms.Label();
            this.comboBoxMethod = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPercentage);
            this.groupBox1.Controls.Add(this.numericUpDownPercentage);
            this.groupBox1.Controls.Add(this.labelMethod);
            this.groupBox1.Controls.Add(this.comboBoxMethod);
            this.groupBox1.Location = new System.Drawing.Point(16, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 110);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Shrink Settings";
            // 
            // labelPercentage
            // 
            this.labelPercentage.AutoSize = true;
            this.labelPercentage.Location = new System.Drawing.Point(30, 33);
            this.labelPercentage.Text = "Free space to leave (%):";
            // 
            // numericUpDownPercentage
            // 
            this.numericUpDownPercentage.Location = new System.Drawing.Point(190, 30);
            this.numericUpDownPercentage.Minimum = new decimal(1);
            this.numericUpDownPercentage.Maximum = new decimal(99);
            this.numericUpDownPercentage.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownPercentage.TabIndex = 0;
            this.numericUpDownPercentage.Value = new decimal(10);
            // 
            // labelMethod
            // 
            this.labelMethod.AutoSize = true;
            this.labelMethod.Location = new System.Drawing.Point(30, 68);
            this.labelMethod.Text = "Shrink method:";
            // 
            // comboBoxMethod
            // 
            this.comboBoxMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMethod.Location = new System.Drawing.Point(190, 65);
            this.comboBoxMethod.Size = new System.Drawing.Size(180, 21);
            this.comboBoxMethod.TabIndex = 1;
            // 
            // EnterShrinkSettingsPage
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "EnterShrinkSettingsPage";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentage)).EndInit();
            this.ResumeLayout(false);
        }

        public override void Display(Framework framework)
        {
            try
            {
                base.Display(Navigator.Framewrk);
                ShowHelpPanelInfo(Resources.EnterShrinkSettings, Resources.EnterShrinkSettingsHelp);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        public override void Execute()
        {
            DatabaseMgr.ShrinkPercentage = (int)numericUpDownPercentage.Value;
            DatabaseMgr.ShrinkMethod = (ShrinkMethod)comboBoxMethod.SelectedItem;
        }
    }
}
