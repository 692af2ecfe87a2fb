/*
 * Shows lines of text as rows of a one-column, headerless list view on a single tab, with buttons
 * to close the form or copy every row to the clipboard. Callers fill it through
 * AddDatabaseStatistics after construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Dialogs
{
    /// <summary>
    /// Summary description for ViewDatabaseStatisticsDialog.
    /// </summary>
	public class ViewDatabaseStatisticsDialog : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.TabControl tabControlViewDatabaseStatistics;
		protected System.Windows.Forms.TabPage tabPageDatabaseStatistics;
		protected System.Windows.Forms.ListView listViewDatabaseStatistics;
		protected System.Windows.Forms.ColumnHeader columnHeader4;
		protected System.Windows.Forms.Button buttonOK;
		protected System.Windows.Forms.Button buttonCopyToClipboard;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public ViewDatabaseStatisticsDialog()
        {
            this.InitializeComponent();

        }

        /// <summary>
        /// Appends rather than replaces, so calling it twice keeps the earlier rows; a null list
        /// throws when the loop starts.
        /// </summary>
        public void AddDatabaseStatistics(List<string> databaseStatistics)
        {
            foreach (string s in databaseStatistics)
            {
                this.listViewDatabaseStatistics.Items.Add(s);
            }
        }


        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void buttonCopyToClipboard_Click(object sender, EventArgs e)
        {
            // Concatenating onto null yields just the added text, so rows "A" and "B" give
            // "A\r\nB\r\n" with no leading text.
            string strBuffer = null;
            
            foreach (ListViewItem lvi in this.listViewDatabaseStatistics.Items)
            {
                strBuffer += lvi.Text + "\r\n";
            }

            // Passing true asks the clipboard to keep the text after this application exits.
            Clipboard.SetDataObject(strBuffer, true);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPageDatabaseStatistics = new System.Windows.Forms.TabPage();
            this.listViewDatabaseStatistics = new System.Windows.Forms.ListView();
            this.tabControlViewDatabaseStatistics = new System.Windows.Forms.TabControl();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCopyToClipboard = new System.Windows.Forms.Button();
            this.tabControlViewDatabaseStatistics.SuspendLayout();
            this.tabPageDatabaseStatistics.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 2000;
            // 
            // tabPageDatabaseStatistics
            // 
            this.tabPageDatabaseStatistics.Controls.Add(this.listViewDatabaseStatistics);
            this.tabPageDatabaseStatistics.Location = new System.Drawing.Point(4, 22);
            this.tabPageDatabaseStatistics.Name = "tabPageDatabaseStatistics";
            this.tabPageDatabaseStatistics.Size = new System.Drawing.Size(490, 401);
            this.tabPageDatabaseStatistics.TabIndex = 4;
            this.tabPageDatabaseStatistics.Text = "Database Statistics";
            this.tabPageDatabaseStatistics.UseVisualStyleBackColor = true;
            // 
            // listViewDatabaseStatistics
            // 
            this.listViewDatabaseStatistics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.listViewDatabaseStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDatabaseStatistics.FullRowSelect = true;
            this.listViewDatabaseStatistics.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDatabaseStatistics.Location = new System.Drawing.Point(0, 0);
            this.listViewDatabaseStatistics.Name = "listViewDatabaseStatistics";
            this.listViewDatabaseStatistics.Size = new System.Drawing.Size(490, 401);
            this.listViewDatabaseStatistics.TabIndex = 6;
            this.listViewDatabaseStatistics.UseCompatibleStateImageBehavior = false;
            this.listViewDatabaseStatistics.View = System.Windows.Forms.View.Details;
            // 
            // tabControlViewDatabaseStatistics
            // 
            this.tabControlViewDatabaseStatistics.Controls.Add(this.tabPageDatabaseStatistics);
            this.tabControlViewDatabaseStatistics.Location = new System.Drawing.Point(17, 24);
            this.tabControlViewDatabaseStatistics.Name = "tabControlViewDatabaseStatistics";
            this.tabControlViewDatabaseStatistics.SelectedIndex = 0;
            this.tabControlViewDatabaseStatistics.Size = new System.Drawing.Size(498, 427);
            this.tabControlViewDatabaseStatistics.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(440, 457);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCopyToClipboard
            // 
            this.buttonCopyToClipboard.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonCopyToClipboard.Location = new System.Drawing.Point(275, 457);
            this.buttonCopyToClipboard.Name = "buttonCopyToClipboard";
            this.buttonCopyToClipboard.Size = new System.Drawing.Size(159, 23);
            this.buttonCopyToClipboard.TabIndex = 9;
            this.buttonCopyToClipboard.Text = "Copy to Clipboard";
            this.buttonCopyToClipboard.UseVisualStyleBackColor = true;
            this.buttonCopyToClipboard.Click += new System.EventHandler(this.buttonCopyToClipboard_Click);
            // 
            // ViewDatabaseStatisticsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 490);
            this.Controls.Add(this.buttonCopyToClipboard);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControlViewDatabaseStatistics);
            this.Name = "ViewDatabaseStatisticsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Statistics";
            this.tabControlViewDatabaseStatistics.ResumeLayout(false);
            this.tabPageDatabaseStatistics.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
