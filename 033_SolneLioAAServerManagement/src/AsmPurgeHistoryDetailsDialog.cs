/*
 * Shows a read-only, formatted summary of one purge history record and lets the user copy it. The
 * constructor stores the record and calls WriteDetails once. WriteDetails builds the text by
 * appending into the rich text box according to the record's PurgeType. The Copy button selects
 * the whole text and copies it to the clipboard. The Close button and Escape both close the dialog
 * with a Cancel result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Shows the details of a single purge history entry.
    /// </summary>
    public class AsmPurgeHistoryDetailsDialog:Form
    {
        /// <summary>
        /// Owns the AsmButtons created with it in InitializeComponent, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private AsmButton _ButtonClose;
        private RichTextBox _TextBoxDetails;
        /// <summary>
        /// Set once by the constructor and only read afterwards, by WriteDetails.
        /// </summary>
        private SolneLio.AA.Server.Management.Core.Maintenance.Purging.MsPurgeHistory _History = null;
        private AsmButton _ButtonCopy;

        public AsmPurgeHistoryDetailsDialog(MsPurgeHistory history)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // InitializeComponent must run first so the rich text box exists, and the record must
            // be stored before WriteDetails reads it.
            this._History = history;
            this.WriteDetails();
        }

        /// <summary>
        /// Each assignment to SelectedText replaces the empty selection at the caret and leaves the
        /// caret after the inserted text, so successive assignments append in order; reordering
        /// these lines reorders the output. If PurgeType matches none of the three branches,
        /// nothing is written and the box stays empty.
        /// </summary>
        private void WriteDetails()
        {
            if (this._History.PurgeType == AsmPurgeType.Events)
            {
                // Setting SelectionFont with nothing selected sets the format of text typed or
                // inserted next, so the heading, labels and values all come out bold until the
                // font is changed again.
                _TextBoxDetails.SelectionFont = new Font(_TextBoxDetails.Font, FontStyle.Bold);
                // The date appears twice, in the heading and on the Occurred At line, both with
                // default formatting.
                this._TextBoxDetails.SelectedText = String.Format("Events Purge Details for {0}:\n\n", this._History.Date);
                this._TextBoxDetails.SelectedText = "Occurred At: ";
                this._TextBoxDetails.SelectedText = this._History.Date.ToString();
		
                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Run by User: ";
                this._TextBoxDetails.SelectedText = this._History.Account;

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Record(s) Removed: ";
                this._TextBoxDetails.SelectedText = this._History.Count.ToString();

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Method Used: ";
                this._TextBoxDetails.SelectedText = this._History.Method;

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Database Shrunk after purge: ";
                this._TextBoxDetails.SelectedText = this._History.Shrink ? "Yes" : "No";

                this._TextBoxDetails.SelectedText = "\n\n";
                // The definitions section appears only for a non-empty list, so a purge without a
                // definition filter ends after the blank line.
                if(this._History.EventDefinitions.Count > 0)
                {
                    // Any mode other than Exclude is reported as included.
                    if(this._History.ExlucdeMode == AsmPurgeLogIncludeMode.Exclude)
                    {
                        this._TextBoxDetails.SelectedText = "The following Event Definitions were excluded during the purge:\n";
                    }
                    else
                    {
                        this._TextBoxDetails.SelectedText = "The following Event Definitions were included during the purge:\n";
                    }
                    // Switches back to regular after the bold introductory sentence, so only the
                    // definition names are regular.
                    this._TextBoxDetails.SelectionFont = new Font(_TextBoxDetails.Font, FontStyle.Regular);
                    foreach (string definition in this._History.EventDefinitions)
                    {
                        // One definition per line, each followed by a newline.
                        this._TextBoxDetails.SelectedText = String.Format("{0}\n", definition);
                    }

                }
            }
            else if (this._History.PurgeType == AsmPurgeType.GpoBackup)
            {
                // The GPO and Active Directory branches differ only in the heading; neither has a
                // shrink line or a definitions section.
                _TextBoxDetails.SelectionFont = new Font(_TextBoxDetails.Font, FontStyle.Bold);
                this._TextBoxDetails.SelectedText = String.Format("GPO backups Purge Details for {0}:\n\n", this._History.Date);
                this._TextBoxDetails.SelectedText = "Occurred At: ";
                this._TextBoxDetails.SelectedText = this._History.Date.ToString();

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Run by User: ";
                this._TextBoxDetails.SelectedText = this._History.Account;

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Backup(s) Removed: ";
                this._TextBoxDetails.SelectedText = this._History.Count.ToString();

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Method Used: ";
                this._TextBoxDetails.SelectedText = this._History.Method;

                this._TextBoxDetails.SelectedText = "\n";
            }
            else if (this._History.PurgeType == AsmPurgeType.AdBackup)
            {
                _TextBoxDetails.SelectionFont = new Font(_TextBoxDetails.Font, FontStyle.Bold);
                this._TextBoxDetails.SelectedText = String.Format("Active Directory backups Purge Details for {0}:\n\n", this._History.Date);
                this._TextBoxDetails.SelectedText = "Occurred At: ";
                this._TextBoxDetails.SelectedText = this._History.Date.ToString();

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Run by User: ";
                this._TextBoxDetails.SelectedText = this._History.Account;

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Backup(s) Removed: ";
                this._TextBoxDetails.SelectedText = this._History.Count.ToString();

                this._TextBoxDetails.SelectedText = "\n";
                this._TextBoxDetails.SelectedText = "Method Used: ";
                this._TextBoxDetails.SelectedText = this._History.Method;

                this._TextBoxDetails.SelectedText = "\n";
            }
        }

        /// <summary>
        /// SelectAll comes first because Copy copies only the current selection; the whole text
        /// stays selected afterwards.
        /// </summary>
        private void OnButtonCopyClick(object sender, EventArgs e)
        {
            _TextBoxDetails.SelectAll();
            _TextBoxDetails.Copy();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the component container; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._ButtonClose = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._TextBoxDetails = new System.Windows.Forms.RichTextBox();
            this._ButtonCopy = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this.SuspendLayout();
            // 
            // _ButtonClose
            // 
            this._ButtonClose.Action = null;
            this._ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonClose.Location = new System.Drawing.Point(350, 235);
            this._ButtonClose.Name = "_ButtonClose";
            this._ButtonClose.RunActionAsync = false;
            this._ButtonClose.Size = new System.Drawing.Size(75, 23);
            this._ButtonClose.TabIndex = 2;
            this._ButtonClose.Text = "Close";
            this._ButtonClose.UseVisualStyleBackColor = true;
            // 
            // _TextBoxDetails
            // 
            this._TextBoxDetails.BackColor = System.Drawing.Color.White;
            this._TextBoxDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TextBoxDetails.Location = new System.Drawing.Point(12, 12);
            this._TextBoxDetails.Name = "_TextBoxDetails";
            this._TextBoxDetails.ReadOnly = true;
            this._TextBoxDetails.Size = new System.Drawing.Size(413, 217);
            this._TextBoxDetails.TabIndex = 0;
            this._TextBoxDetails.Text = "";
            // 
            // _ButtonCopy
            // 
            this._ButtonCopy.Action = null;
            this._ButtonCopy.Location = new System.Drawing.Point(269, 235);
            this._ButtonCopy.Name = "_ButtonCopy";
            this._ButtonCopy.RunActionAsync = false;
            this._ButtonCopy.Size = new System.Drawing.Size(75, 23);
            this._ButtonCopy.TabIndex = 1;
            this._ButtonCopy.Text = "Copy";
            this._ButtonCopy.UseVisualStyleBackColor = true;
            this._ButtonCopy.Click += new System.EventHandler(this.OnButtonCopyClick);
            // 
            // AsmPurgeHistoryDetailsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonClose;
            this.ClientSize = new System.Drawing.Size(433, 268);
            this.Controls.Add(this._ButtonCopy);
            this.Controls.Add(this._TextBoxDetails);
            this.Controls.Add(this._ButtonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmPurgeLogHistoryDetailsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purge Events History Details";
            this.ResumeLayout(false);

        }
		#endregion
    }
}
