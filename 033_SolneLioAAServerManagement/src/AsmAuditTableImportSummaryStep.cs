/*
 * Shows a read-only recap of the import settings held in the shared import context before the
 * import runs. The constructor subscribes to the wizard's StepActivated event. The text is rebuilt
 * from scratch each time this step becomes active, so changes made on earlier steps after going
 * back appear on return. The recap lists the source and target server, database and login style,
 * followed by the domain mappings split into included and excluded entries.
 */
#region Using...
using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using System.Drawing;
#endregion

namespace SolneLio.AA.ServerManagement
{
    public class AsmAuditTableImportSummaryStep : AsmAuditTableImportBase
    {
        #region Constructor...
        public AsmAuditTableImportSummaryStep()
        {
            InitializeComponent();

            // The handler fires on every step change, so it checks the active step name itself.
            WizardContext.StepActivated += new EventHandler(OnWizardContextStepActivated);
        }

        void OnWizardContextStepActivated(object sender, EventArgs e)
        {
            if (WizardContext.ActiveStepName == AsmAuditTableImportContext.SUMMARY)
            {
                WriteSummary();
            }
        }

        private void WriteSummary()
        {
            this.Cursor = Cursors.WaitCursor;

            // Clearing first keeps repeated activations from stacking copies of the summary.
            _TextBoxSummary.Clear();

            AsmAuditTableImportContext ctx = (this.WizardContext as AsmAuditTableImportContext);

            if (ctx.IsRepeatImport)
            {
                // Setting SelectionFont before inserting text makes only the warning bold; the
                // line after it switches back to regular for everything that follows.
                _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
                _TextBoxSummary.SelectedText = "Warning: The selected source database server and source database has already been imported into the target database. Importing the database again will result in duplicated data in the target database.";
                _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
            }

            // Each SelectedText assignment inserts at the caret and moves the caret past the new
            // text, so successive assignments append in order.
            _TextBoxSummary.SelectedText = "\n\n";
            _TextBoxSummary.SelectedText = "Source Database: \n";
            _TextBoxSummary.SelectedText = String.Format("\tServer Name: {0} \n", ctx.SourceConnectionString.DataSource);
            _TextBoxSummary.SelectedText = String.Format("\tDatabase Name: {0} \n", ctx.SourceConnectionString.InitialCatalog);

            // With integrated security only that label is shown; otherwise the user ID is shown,
            // and the password is not written.
            if (ctx.SourceConnectionString.IntegratedSecurity)
            {
                _TextBoxSummary.SelectedText = "\tIntegrated Security";
            }
            else
            {
                _TextBoxSummary.SelectedText = String.Format("\tUserID: {0}", ctx.SourceConnectionString.UserID);
            }

            _TextBoxSummary.SelectedText = "\n\n";
            _TextBoxSummary.SelectedText = "Target Database: \n";
            _TextBoxSummary.SelectedText = String.Format("\tServer Name: {0} \n", ctx.TargetConnectionString.DataSource);
            _TextBoxSummary.SelectedText = String.Format("\tDatabase Name: {0} \n", ctx.TargetConnectionString.InitialCatalog);

            if (ctx.TargetConnectionString.IntegratedSecurity)
            {
                _TextBoxSummary.SelectedText = "\tIntegrated Security";
            }
            else
            {
                _TextBoxSummary.SelectedText = String.Format("\tUserID: {0}", ctx.TargetConnectionString.UserID);
            }

            _TextBoxSummary.SelectedText = "\n\n";
            _TextBoxSummary.SelectedText = "Included Domain Controller(s)\n";
            // Included entries are listed by Fqdn, while excluded ones below are listed by
            // HostName.
            foreach (AsmDatabaseImportComputerDomain computerDomain in ctx.DomainNameMappings.Values)
            {
                if (!computerDomain.Excluded)
                {
                    _TextBoxSummary.SelectedText = String.Format("\t{0}\n", computerDomain.Fqdn);
                }
            }

            _TextBoxSummary.SelectedText = "\n\n";
            _TextBoxSummary.SelectedText = "Excluded Domain Controller(s)\n";
            // The mappings are walked a second time so that excluded entries form their own
            // section after all included ones.
            foreach (AsmDatabaseImportComputerDomain computerDomain in ctx.DomainNameMappings.Values)
            {
                if (computerDomain.Excluded)
                {
                    _TextBoxSummary.SelectedText = String.Format("\t{0}\n", computerDomain.HostName);
                }
            }

            this.Cursor = Cursors.Default;
        }


        #region Component Designer generated code
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c></param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            // Base disposal runs whether or not the components container exists.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._TextBoxSummary = new System.Windows.Forms.RichTextBox();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._TextBoxSummary);
            // 
            // _TextBoxSummary
            // 
            this._TextBoxSummary.BackColor = System.Drawing.Color.White;
            this._TextBoxSummary.Location = new System.Drawing.Point(12, 19);
            this._TextBoxSummary.Name = "_TextBoxSummary";
            this._TextBoxSummary.ReadOnly = true;
            this._TextBoxSummary.Size = new System.Drawing.Size(485, 233);
            this._TextBoxSummary.TabIndex = 0;
            this._TextBoxSummary.Text = "";
            // 
            // AsmAuditTableImportSummaryStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackStep = "ResolveDomainNames";
            this.ClientSize = new System.Drawing.Size(509, 367);

                this.Name = "AsmAuditTableImportSummaryStep";
                this.NextStep = "Execute";
                this.Title = "Summary";
                this._PanelContent.ResumeLayout(false);
                this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Created in InitializeComponent and placed in the inherited content panel.
        /// </summary>
        private RichTextBox _TextBoxSummary;

        #endregion
    }
}
