/*
 * Fills a pick list with server names when the dialog loads, reusing the list box and OK button of
 * the base PickListDialog. On load it shows a wait cursor, asks DatabaseMgr.Lib.EnumServers for
 * the names, clears the list and adds each name in the order returned. Any exception is shown in
 * an ExceptionMessageBox owned by the dialog's Owner. The OK and selection-change overrides only
 * forward to the base class.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Dialogs
{
    /// <summary>
    /// Summary description for ListServersDialog.
    /// </summary>
    public class ListServersDialog : PickListDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing here assigns components, so the null check skips container disposal when no
            // container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Constructor

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // listBoxItems
            // 
            this.listBoxItems.SelectedIndexChanged += new System.EventHandler(this.listBoxItems_SelectedIndexChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ListServersDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "ListServersDialog";
            this.Text = "List Servers";
            this.Load += new System.EventHandler(this.ListServersDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        public ListServersDialog()
            : base()
        {
            //
            // This call is required by the Windows Form Designer.
            //
            this.InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void ListServersDialog_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                List<string> listServers = DatabaseMgr.Lib.EnumServers();

                // Clearing first means a second load replaces the names instead of listing them
                // twice.
                this.listBoxItems.Items.Clear();

                foreach (string listServer in listServers)
                {
                    this.listBoxItems.Items.Add(listServer);
                }
            }
            catch (Exception ex)
            {
                var exDlg = new ExceptionMessageBox(ex);

                exDlg.Show(this.Owner);
            }
            finally
            {
                // The finally block restores the normal cursor whether enumeration succeeds or
                // throws.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        protected override void buttonOK_Click(object sender, EventArgs e)
        {
            base.buttonOK_Click(sender, e);
        }

        protected override void listBoxItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.listBoxItems_SelectedIndexChanged(sender, e);
        }

        #endregion
    }
}
