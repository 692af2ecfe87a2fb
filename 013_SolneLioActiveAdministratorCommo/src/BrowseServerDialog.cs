/*
 * A fixed-size dialog for viewing and changing a server name. The constructor puts the given name
 * in the text box. Browse opens a computer picker and copies the first chosen object's name into
 * the box. OK, or Enter in the box, passes the text to CWAAShare.SetServerName and closes the
 * dialog only when that call returns true; Cancel just closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Common.ADObjectPicker;
using SolneLio.Active_Administrator.Common.UI.Dialogs;

namespace SolneLio.Active_Administrator.Common.UI
{
    public class BrowseServerDialog : AAFormBase
    {
        private NavigationManager _navigationManager;
        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxServerPath;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button buttonOK;

        #endregion



        public BrowseServerDialog( string serverName )
        {
            this.InitializeComponent();
            _navigationManager = NavigationManager.Instance;

            this.textBoxServerPath.Text = serverName;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            CWAAShare manager = new CWAAShare();
            // When SetServerName returns false, the dialog stays open with no message, so the user
            // can edit the name and try again.
            if (manager.SetServerName(this.textBoxServerPath.Text) == true)
            {
                MessageBox.Show("The server location was changed successfully.", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            ADPicker adPicker = new ADPicker();
            adPicker.ScopeType = ADPickerScopeType.WinNTPath;
            adPicker.ScopeFormat = ADPickerScopeFormat.Computers;
            adPicker.UplevelFilter = ADPickerUplevelFilter.IsContainer | ADPickerUplevelFilter.Users;
            adPicker.DownlevelFilter = ADPickerDownlevelFilter.DownLevelFilterComputers;

            // Cancelling the picker returns early, so the text box keeps whatever it held before.
            if (adPicker.ShowDialog(ActiveForm) == DialogResult.Cancel)
            {
                return;
            }

            // Only the first returned object is used, even if the picker returns several.
            this.textBoxServerPath.Text = adPicker.ReturnADObjects[0].Name;
        }

        private void textBoxServerPath_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through PerformClick so it follows the same path as clicking OK, and
                // the save logic lives in one handler.
                this.buttonOK.PerformClick();
            }
        }


        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void  Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is what lets
            // disposal pass over it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.textBoxServerPath = new System.Windows.Forms.TextBox();
            this.labelDomain = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxServerPath
            // 
            this.textBoxServerPath.Location = new System.Drawing.Point(64, 26);
            this.textBoxServerPath.Name = "textBoxServerPath";
            this.textBoxServerPath.Size = new System.Drawing.Size(269, 20);
            this.textBoxServerPath.TabIndex = 0;
            this.textBoxServerPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxServerPath_KeyDown);
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Location = new System.Drawing.Point(12, 30);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(41, 13);
            this.labelDomain.TabIndex = 1;
            this.labelDomain.Text = "Server:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(343, 75);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(343, 25);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(259, 75);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // BrowseServerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 110);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.textBoxServerPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BrowseServerDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Active Administrator Server";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
