/*
 * First wizard page, listing the available operations by name. Choosing one records it in
 * Navigator and shows its description, and Execute rebuilds the following pages for that choice.
 * Display fills the list from the keys of Navigator.WizardOperations, sets the Next and Cancel
 * buttons, and clears RetrievedConnectionInformation. When the configured operation is
 * CREATEDATABASE, Display locks the list to its first entry. Selection changes call
 * LoadDescription, so the current operation is set before Execute appends pages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Wizard_Operations;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Summary description for MainMenuPage.
    /// </summary>
    public class MainMenuPage : WizardInternalPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBoxOpDesc;
        private Label labelOpDesc;
        private ListBox listBoxOpName;
        private Label label1;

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
            this.groupBoxOpDesc = new System.Windows.Forms.GroupBox();
            this.labelOpDesc = new System.Windows.Forms.Label();
            this.listBoxOpName = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxOpDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxOpDesc
            // 
            this.groupBoxOpDesc.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxOpDesc.Controls.Add(this.labelOpDesc);
            this.groupBoxOpDesc.Location = new System.Drawing.Point(244, 86);
            this.groupBoxOpDesc.Name = "groupBoxOpDesc";
            this.groupBoxOpDesc.Size = new System.Drawing.Size(240, 209);
            this.groupBoxOpDesc.TabIndex = 1;
            this.groupBoxOpDesc.TabStop = false;
            this.groupBoxOpDesc.Text = "Description";
            // 
            // labelOpDesc
            // 
            this.labelOpDesc.Location = new System.Drawing.Point(6, 16);
            this.labelOpDesc.Name = "labelOpDesc";
            this.labelOpDesc.Size = new System.Drawing.Size(228, 180);
            this.labelOpDesc.TabIndex = 0;
            // 
            // listBoxOpName
            // 
            this.listBoxOpName.BackColor = System.Drawing.Color.White;
            this.listBoxOpName.FormattingEnabled = true;
            this.listBoxOpName.Location = new System.Drawing.Point(9, 94);
            this.listBoxOpName.Name = "listBoxOpName";
            this.listBoxOpName.Size = new System.Drawing.Size(222, 199);
            this.listBoxOpName.TabIndex = 2;
            this.listBoxOpName.SelectedIndexChanged += new System.EventHandler(this.listBoxOpName_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Choose Operation:";
            // 
            // MainMenuPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBoxOpName);
            this.Controls.Add(this.groupBoxOpDesc);
            this.Name = "MainMenuPage";
            this.Controls.SetChildIndex(this.groupBoxOpDesc, 0);
            this.Controls.SetChildIndex(this.listBoxOpName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.groupBoxOpDesc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public MainMenuPage()
            : base()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        public override void Display(Framework framework)
        {
            try
            {
                base.Display(Navigator.Framewrk);

                this.ShowHelpPanelInfo(Resources.MainMenu, Resources.MainMenuHelp);

                // Clear also drops any selection, and adding items selects nothing, so the check
                // below finds index -1 and Next starts disabled until a choice is made.
                this.listBoxOpName.Items.Clear();
                foreach (var nameOp in Navigator.WizardOperations)
                {
                    this.listBoxOpName.Items.Add(nameOp.Key);
                }

                if (this.listBoxOpName.SelectedIndex < 0)
                {
                    this.DisableNextButton();
                }
                else
                {
                    this.EnableNextButton();
                }

                this.EnableCancelButton();

                // The connection information is marked as not yet retrieved each time the menu is
                // shown.
                DatabaseMgr.Lib.ConnectionParams.RetrievedConnectionInformation = false;

                // ToUpper makes the match case-insensitive, so "CreateDatabase" also matches; a
                // null Operation throws and is rethrown below.
                if (ConfigurationHelper.Operation.ToUpper() == "CREATEDATABASE")
                {
                    this.listBoxOpName.Enabled = false;
                    // Selecting here raises SelectedIndexChanged, which enables Next and loads the
                    // description; an empty list throws instead.
                    this.listBoxOpName.SetSelected(0, true);
                }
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
                // Pages are removed before new ones are appended for the operation that
                // LoadDescription set.
                Navigator.RemoveOldPages();
                Navigator.AppendNewPages();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        private void listBoxOpName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared list or a lost selection gives -1; returning leaves the Next button
                // and description as they were.
                if (this.listBoxOpName.SelectedIndex < 0)
                {
                    return;
                }

                this.EnableNextButton();

                this.LoadDescription();
            }
            catch (Exception ex)
            {
                // Errors during selection are shown to the user instead of rethrown, so the page
                // stays usable.
                var exDlg = new ExceptionMessageBox(ex);
                exDlg.Show(this.Parent);
            }
        }

        private void LoadDescription()
        {                
            try
            {
                // SelectedItem is not null here because the caller has already checked the index;
                // the operation must be set before its description is read.
                Navigator.SetCurrentOperation(this.listBoxOpName.SelectedItem.ToString());
                
                this.labelOpDesc.Text = Navigator.CurrentOperationDesc;
            }
            catch (Exception ex)
            {
                var exDlg = new ExceptionMessageBox(ex);

                exDlg.Show(this.Parent);
            }     
        }
    }
}
