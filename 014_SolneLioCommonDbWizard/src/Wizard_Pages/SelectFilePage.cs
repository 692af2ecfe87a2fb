/*
 * A wizard page where the user picks a file of one extension, either by typing a path or through a
 * browse dialog filtered to that extension. When the user moves on, Navigator first calls
 * HasValidationErrors, which flags an empty path with an error icon and blocks the move. Only
 * after that check passes does Navigator call Execute, which stores the path in
 * DatabaseMgr.FileName. Display sets the error icon position and the help panel text each time the
 * page is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Properties;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    public class SelectFilePage : WizardInternalPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonBrowseFile;
        protected System.Windows.Forms.TextBox textBoxSelectedFile;
        /// <summary>
        /// The extension is expected without a leading dot, because the browse handler puts "*." in
        /// front of it: passing "sql" gives the filter "Database Files (*.sql) | *.sql".
        /// </summary>
        private string m_ext;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSelectedFile = new System.Windows.Forms.TextBox();
            this.buttonBrowseFile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.InitialDirectory = "C:\\Program Files\\Microsoft SQL Server";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxSelectedFile);
            this.groupBox1.Controls.Add(this.buttonBrowseFile);
            this.groupBox1.Location = new System.Drawing.Point(16, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(463, 121);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select File";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "File Name:";
            // 
            // textBoxSelectedFile
            // 
            this.textBoxSelectedFile.Location = new System.Drawing.Point(26, 50);
            this.textBoxSelectedFile.Name = "textBoxSelectedFile";
            this.textBoxSelectedFile.Size = new System.Drawing.Size(393, 20);
            this.textBoxSelectedFile.TabIndex = 5;
            // 
            // buttonBrowseFile
            // 
            this.buttonBrowseFile.Location = new System.Drawing.Point(425, 48);
            this.buttonBrowseFile.Name = "buttonBrowseFile";
            this.buttonBrowseFile.Size = new System.Drawing.Size(30, 23);
            this.buttonBrowseFile.TabIndex = 4;
            this.buttonBrowseFile.Text = "...";
            this.buttonBrowseFile.UseVisualStyleBackColor = true;
            this.buttonBrowseFile.Click += new System.EventHandler(this.buttonBrowseFile_Click);
            // 
            // SelectFilePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "SelectFilePage";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public SelectFilePage(string ext)
        {
            // Save the information for the extension of the file we will be opening.
            m_ext = ext;

            InitializeComponent();
        }

        /// <summary>
        /// Sends back information about page validation status.
        /// </summary>
        public override bool HasValidationErrors()
        {
            if (NoFileSelected())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// If the user does not select a file goes into error state.
        /// </summary>
        /// <returns>Information about the user not selecting a file.</returns>
        private bool NoFileSelected()
        {
            // Only an empty string counts as missing, so whitespace or a path to a file that does
            // not exist still passes.
            if (textBoxSelectedFile.Text == "")
            {
                errorProvider1.SetError(textBoxSelectedFile, SolneLio.Common.DbWizard.Properties.Resources.NoFileSelectedError);
                return true;
            }
            else
            {
                // Setting an empty message removes any icon left over from an earlier failed
                // attempt.
                errorProvider1.SetError(textBoxSelectedFile, "");
                return false;
            }
        }

        /// <summary>
        /// Overrides Base Display() to provide page specific functionality.
        /// </summary>
        public override void Display(Framework framework)
        {
            try
            {
                // The framework argument is not used here; the base display always gets the
                // framework stored in Navigator.
                base.Display(Navigator.Framewrk);

                errorProvider1.SetIconAlignment(textBoxSelectedFile, ErrorIconAlignment.MiddleLeft);
                ShowHelpPanelInfo(SolneLio.Common.DbWizard.Properties.Resources.SelectFile, SolneLio.Common.DbWizard.Properties.Resources.SelectFileHelp);
            }
            catch (System.Exception caught)
            {
                // The exception is written to the console and then rethrown, so the caller in
                // Navigator still logs it and shows it.
                System.Console.WriteLine(caught.ToString());
                throw;
            }
        }

        /// <summary>
        /// Saves the filename in the DatabaseMgr.
        /// </summary>
        public override void Execute()
        {
            try
            {
                // Navigator only calls this after HasValidationErrors returns false, so the text
                // is not empty at this point.
                DatabaseMgr.FileName = textBoxSelectedFile.Text;
            }
            catch (System.Exception caught)
            {
                System.Console.WriteLine(caught.ToString());
                throw;
            }
        }

        private void buttonBrowseFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.DefaultExt = m_ext;
            openFileDialog1.Filter = "Database Files (*." + m_ext + ") | *." + m_ext;
            openFileDialog1.ShowDialog();

            // The text box takes the dialog's FileName whichever button closed the dialog, so
            // cancelling before any file was picked leaves the box empty.
            textBoxSelectedFile.Text = openFileDialog1.FileName;
        }
    }
}
