/*
 * Lets the user type or browse to a domain name, then connects to that domain with the Active
 * Directory API on a background worker. Typing updates the stored path, and the worker reads that
 * path when OK starts it. While the worker runs, the base class disables the registered buttons
 * and shows a loading label. When it finishes, the dialog closes with OK if a Domain object was
 * obtained, or with Cancel if cancellation was flagged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using SolneLio.ActiveAdministrator.AAHelper;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;


namespace SolneLio.Active_Administrator.Common.UI
{
	public class ConnectToDomainDialog : DialogBase
	{
		#region Private Members
		private string _domainPath;
		/// <summary>
		/// Set when the form closes, and checked when the worker finishes, so a connection on a
		/// closing form ends as Cancel instead of OK.
		/// </summary>
		private bool _cancelBackgroundProcessing;
		/// <summary>
		/// Stays null until Domain.GetDomain succeeds. A non-null value is what lets the completion
		/// handler close with OK.
		/// </summary>
		private Domain _connectedDomain;
		#endregion

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox textBoxDomain;
		private System.Windows.Forms.Label labelDomain;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonBrowse;
		private System.ComponentModel.BackgroundWorker bwConnectToDomain;
		private System.Windows.Forms.Label labelLoadingDomainInfo;

		public Domain ConnectedDomain
		{
			get
			{
				return this._connectedDomain;
			}

			set
			{
				this._connectedDomain = value;
			}
		}

		public string DomainPath
		{
			get
			{
				return this._domainPath;
			}

			set
			{
				this._domainPath = value;
			}
		}

		public ConnectToDomainDialog(string domainPath)
		{
			InitializeComponent();

			this._connectedDomain = null;
			this._cancelBackgroundProcessing = false;

			this._domainPath = domainPath;

			// These are the buttons that StartBackgroundProcess disables and EndBackgroundProcess
			// re-enables.
			this.ClearDisabledButtonList();
			
			// List the buttons on this form that should be disabled while making a connection
			this.AddDisabledButton(this.buttonOK);
			this.AddDisabledButton(this.buttonBrowse);
		}

		#region Event Handlers
		private void ConnectToDomainDialog_Load(object sender, EventArgs e)
		{
			this.textBoxDomain.Text = this._domainPath;
		}

		// Closing while connecting to a domain will result in an application crash. Catch the form
		// closing and clean up any running background processes.
		private void ConnectToDomainDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			this._cancelBackgroundProcessing = true;
		}
		#endregion

		#region Buttons
		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.buttonOK.Enabled = false;
			// Must run before StartBackgroundProcess, which makes this label visible. The textbox
			// has top 26 and height 20, so Bottom is 46, and the base class's 3-pixel padding
			// places the label at (64, 49).
			this.SetLoadingIndicator(this.labelLoadingDomainInfo, new Point(this.textBoxDomain.Left, this.textBoxDomain.Bottom));

			this.StartBackgroundProcess(bwConnectToDomain);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			CWBrowseDomainTree domainTreeBrowser = new CWBrowseDomainTree();
			string domainPath = domainTreeBrowser.BrowseForDomainDlg((int) this.Handle);
			// An empty result means nothing was chosen, so the current path is kept.
			if (domainPath.Length > 0)
			{
				this._domainPath = domainPath;
				this.textBoxDomain.Text = domainPath;
			}
		}
		
		#endregion
		private void textBoxDomain_TextChanged(object sender, EventArgs e)
		{
			// Keeps the path in step with the textbox so the worker connects to what is shown.
			this._domainPath = ((TextBox)sender).Text;
		}

		#region Background Worker Functions
		private void bwConnectToDomain_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				BackgroundWorker worker = sender as BackgroundWorker;
				
				// Runs on the worker thread and uses the path as it stood when OK was pressed.
				DirectoryContext domainContext = new DirectoryContext(DirectoryContextType.Domain, this._domainPath);
				
				this._connectedDomain = Domain.GetDomain(domainContext);

				if (worker.CancellationPending)
				{
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				ExceptionMessageBox emb = new ExceptionMessageBox(ex);
				// Errors are caught here, so the completion handler never sees an Error. The
				// message box goes through Invoke because UI calls must run on the form's thread.
				this.Invoke((MethodInvoker)delegate { emb.Show(this.Parent); });
			}
		}

		private void bwConnectToDomain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// A close request takes priority over any connection result.
				if (e.Cancelled || this._cancelBackgroundProcessing)
				{
					this.EndBackgroundProcess();
					this.DialogResult = DialogResult.Cancel;
					this.Close();
				}
				else if (e.Error != null)
				{
					this.EndBackgroundProcess();
					this.buttonOK.Enabled = true;
				}
				else
				{
					this.EndBackgroundProcess();
					// A failed lookup leaves this null, so the dialog stays open with its buttons
					// re-enabled for another try.
					if (this.ConnectedDomain != null)
					{
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
				}
			}
			catch (Exception)
			{
				// Restores the buttons and cursor only when the dialog is not closing.
				if(!e.Cancelled && !this._cancelBackgroundProcessing)
				{
					this.EndBackgroundProcess();
				}
			}
		}
		#endregion

		#region Windows Form code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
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
			this.textBoxDomain = new System.Windows.Forms.TextBox();
			this.labelDomain = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.bwConnectToDomain = new System.ComponentModel.BackgroundWorker();
			this.labelLoadingDomainInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBoxDomain
			// 
			this.textBoxDomain.Location = new System.Drawing.Point(64, 26);
			this.textBoxDomain.Name = "textBoxDomain";
			this.textBoxDomain.Size = new System.Drawing.Size(269, 20);
			this.textBoxDomain.TabIndex = 0;
			this.textBoxDomain.TextChanged += new System.EventHandler(this.textBoxDomain_TextChanged);
			// 
			// labelDomain
			// 
			this.labelDomain.AutoSize = true;
			this.labelDomain.Location = new System.Drawing.Point(12, 30);
			this.labelDomain.Name = "labelDomain";
			this.labelDomain.Size = new System.Drawing.Size(46, 13);
			this.labelDomain.TabIndex = 1;
			this.labelDomain.Text = "Domain:";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(258, 75);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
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
			// bwConnectToDomain
			// 
			this.bwConnectToDomain.WorkerReportsProgress = true;
			this.bwConnectToDomain.WorkerSupportsCancellation = true;
			this.bwConnectToDomain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwConnectToDomain_DoWork);
			this.bwConnectToDomain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwConnectToDomain_RunWorkerCompleted);
			// 
			// labelLoadingDomainInfo
			// 
			this.labelLoadingDomainInfo.AutoSize = true;
			this.labelLoadingDomainInfo.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelLoadingDomainInfo.Location = new System.Drawing.Point(61, 59);
			this.labelLoadingDomainInfo.Name = "labelLoadingDomainInfo";
			this.labelLoadingDomainInfo.Size = new System.Drawing.Size(54, 13);
			this.labelLoadingDomainInfo.TabIndex = 13;
			this.labelLoadingDomainInfo.Text = "Loading...";
			this.labelLoadingDomainInfo.Visible = false;
			// 
			// ConnectToDomainDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(430, 110);
			this.Controls.Add(this.labelLoadingDomainInfo);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelDomain);
			this.Controls.Add(this.textBoxDomain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "ConnectToDomainDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Connect to Domain";
			this.Load += new System.EventHandler(this.ConnectToDomainDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
