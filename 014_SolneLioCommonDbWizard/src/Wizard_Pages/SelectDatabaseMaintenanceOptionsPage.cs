/*
 * A wizard page with three maintenance checkboxes: consistency checks, identity column reset and
 * index rebuild, all checked by default. On display it runs the base page display and then shows
 * its own help title and text from resources. When executed, it copies each checkbox state onto
 * DatabaseMgr. Its user's choices take effect only through those DatabaseMgr flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    public class SelectDatabaseMaintenanceOptionsPage : WizardInternalPage
    {
        #region Designed Components	    
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxPerformConsistencyChecks;
        private System.Windows.Forms.CheckBox checkBoxResetIdentityColumns;
        private System.Windows.Forms.CheckBox checkBoxRebuildIndexes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box holds all three checkboxes. Their tab indexes run 12, 11, 10 from top to
        /// bottom, so tabbing reaches the bottom box first. errorProvider1 and errorProvider2 come
        /// from the base page and are wrapped in BeginInit/EndInit here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxPerformConsistencyChecks = new System.Windows.Forms.CheckBox();
            this.checkBoxResetIdentityColumns = new System.Windows.Forms.CheckBox();
            this.checkBoxRebuildIndexes = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.checkBoxPerformConsistencyChecks);
            this.groupBox1.Controls.Add(this.checkBoxResetIdentityColumns);
            this.groupBox1.Controls.Add(this.checkBoxRebuildIndexes);
            this.groupBox1.Location = new System.Drawing.Point(16, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 160);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Maintenance Options";
            this.checkBoxPerformConsistencyChecks.AutoSize = true;
            this.checkBoxPerformConsistencyChecks.Checked = true;
            this.checkBoxPerformConsistencyChecks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPerformConsistencyChecks.Location = new System.Drawing.Point(36, 36);
            this.checkBoxPerformConsistencyChecks.Name = "checkBoxPerformConsistencyChecks";
            this.checkBoxPerformConsistencyChecks.Size = new System.Drawing.Size(161, 17);
            this.checkBoxPerformConsistencyChecks.TabIndex = 12;
            this.checkBoxPerformConsistencyChecks.Text = "Perform Consistency Checks";
            this.checkBoxPerformConsistencyChecks.UseVisualStyleBackColor = true;
            this.checkBoxResetIdentityColumns.AutoSize = true;
            this.checkBoxResetIdentityColumns.Checked = true;
            this.checkBoxResetIdentityColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxResetIdentityColumns.Location = new System.Drawing.Point(36, 65);
            this.checkBoxResetIdentityColumns.Name = "checkBoxResetIdentityColumns";
            this.checkBoxResetIdentityColumns.Size = new System.Drawing.Size(134, 17);
            this.checkBoxResetIdentityColumns.TabIndex = 11;
            this.checkBoxResetIdentityColumns.Text = "Reset Identity Columns";
            this.checkBoxResetIdentityColumns.UseVisualStyleBackColor = true;
            this.checkBoxRebuildIndexes.AutoSize = true;
            this.checkBoxRebuildIndexes.Checked = true;
            this.checkBoxRebuildIndexes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRebuildIndexes.Location = new System.Drawing.Point(36, 94);
            this.checkBoxRebuildIndexes.Name = "checkBoxRebuildIndexes";
            this.checkBoxRebuildIndexes.Size = new System.Drawing.Size(102, 17);
            this.checkBoxRebuildIndexes.TabIndex = 10;
            this.checkBoxRebuildIndexes.Text = "Rebuild Indexes";
            this.checkBoxRebuildIndexes.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "SelectDatabaseMaintenanceOptionsPage";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        public SelectDatabaseMaintenanceOptionsPage()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting up the panel information in this function is imporortant otherwise
        /// it will inherit the panel info from its direcct parent
        /// </summary>
        /// <param name="framework"></param>
        public override void Display(Framework framework)
        {
            try
            {
                base.Display(Navigator.Framewrk);
                // Help panel info is set after the base display has run.
                ShowHelpPanelInfo(SolneLio.Common.DbWizard.Properties.Resources.SelectMaintenanceOptions, SolneLio.Common.DbWizard.Properties.Resources.SelectMaintenanceOptionsHelp);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
                throw;
            }
        }

        public override void Execute()
        {
            try
            {
                // Each flag takes the checkbox state as is, so an unchecked box writes false
                // rather than leaving a prior value.
                DatabaseMgr.RebuildIndexes = checkBoxRebuildIndexes.Checked;
                DatabaseMgr.ResetIdentityColumns = checkBoxResetIdentityColumns.Checked;
                DatabaseMgr.PerformConsistencyChecks = checkBoxPerformConsistencyChecks.Checked;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
                throw;
            }
        }
    }
}
