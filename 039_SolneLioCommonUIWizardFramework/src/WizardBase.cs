using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.Common.UI.WizardFramework
{
	/// <summary>
	/// Wizard host with a Header showing the current page's name and description, the pages in
	/// Contents and the Help, Back, Next, Finish and Cancel buttons in Commands. Each page decides
	/// which buttons are shown and enabled; Back and Next also need a page to move to.
	/// </summary>
	public class WizardBase : Form
	{
		#region Design View
		protected System.Windows.Forms.Panel Header;
		protected System.Windows.Forms.Panel Commands;
		protected System.Windows.Forms.Panel Contents;
		private System.Windows.Forms.Label pageName;
		private System.Windows.Forms.Label pageDescription;
		private System.Windows.Forms.Button help;
		private System.Windows.Forms.Button back;
		private System.Windows.Forms.Button next;
		private System.Windows.Forms.Button finish;
		private System.Windows.Forms.Button cancel;

		private void InitializeComponent()
		{
			this.Header = new System.Windows.Forms.Panel();
			this.Commands = new System.Windows.Forms.Panel();
			this.Contents = new System.Windows.Forms.Panel();
			this.pageName = new System.Windows.Forms.Label();
			this.pageDescription = new System.Windows.Forms.Label();
			this.help = new System.Windows.Forms.Button();
			this.back = new System.Windows.Forms.Button();
			this.next = new System.Windows.Forms.Button();
			this.finish = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.Header.SuspendLayout();
			this.Commands.SuspendLayout();
			this.SuspendLayout();
			// 
			// Header
			// 
			this.Header.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Header.Controls.Add(this.pageDescription);
			this.Header.Controls.Add(this.pageName);
			this.Header.Dock = System.Windows.Forms.DockStyle.Top;
			this.Header.Name = "Header";
			this.Header.Size = new System.Drawing.Size(532, 60);
			// 
			// pageName
			// 
			this.pageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.pageName.Location = new System.Drawing.Point(16, 8);
			this.pageName.Name = "pageName";
			this.pageName.Size = new System.Drawing.Size(500, 16);
			// 
			// pageDescription
			// 
			this.pageDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pageDescription.Location = new System.Drawing.Point(32, 26);
			this.pageDescription.Name = "pageDescription";
			this.pageDescription.Size = new System.Drawing.Size(484, 30);
			// 
			// Commands
			// 
			this.Commands.Controls.Add(this.help);
			this.Commands.Controls.Add(this.back);
			this.Commands.Controls.Add(this.next);
			this.Commands.Controls.Add(this.finish);
			this.Commands.Controls.Add(this.cancel);
			this.Commands.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Commands.Name = "Commands";
			this.Commands.Size = new System.Drawing.Size(532, 40);
			// 
			// help
			// 
			this.help.CausesValidation = false;
			this.help.Location = new System.Drawing.Point(8, 8);
			this.help.Name = "help";
			this.help.Size = new System.Drawing.Size(80, 24);
			this.help.Text = "Help";
			this.help.Click += new System.EventHandler(this.help_Click);
			// 
			// back
			// 
			this.back.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.back.CausesValidation = false;
			this.back.Location = new System.Drawing.Point(188, 8);
			this.back.Name = "back";
			this.back.Size = new System.Drawing.Size(80, 24);
			this.back.Text = "< Back";
			this.back.Click += new System.EventHandler(this.back_Click);
			// 
			// next
			// 
			this.next.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.next.Location = new System.Drawing.Point(268, 8);
			this.next.Name = "next";
			this.next.Size = new System.Drawing.Size(80, 24);
			this.next.Text = "Next >";
			this.next.Click += new System.EventHandler(this.next_Click);
			// 
			// finish
			// 
			this.finish.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.finish.Location = new System.Drawing.Point(356, 8);
			this.finish.Name = "finish";
			this.finish.Size = new System.Drawing.Size(80, 24);
			this.finish.Text = "Finish";
			this.finish.Click += new System.EventHandler(this.finish_Click);
			// 
			// cancel
			// 
			this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cancel.CausesValidation = false;
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(444, 8);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(80, 24);
			this.cancel.Text = "Cancel";
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// Contents
			// 
			this.Contents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Contents.Name = "Contents";
			// 
			// WizardBase
			// 
			this.CancelButton = this.cancel;
			this.ClientSize = new System.Drawing.Size(532, 358);
			this.Controls.Add(this.Contents);
			this.Controls.Add(this.Commands);
			this.Controls.Add(this.Header);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WizardBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Header.ResumeLayout(false);
			this.Commands.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private WizardPageCollection pages = new WizardPageCollection();
		private IWizardPageControl currentPage;

		public WizardBase() : base()
		{
			InitializeComponent();
			pages.PageAdded += new PageAddedEvent(Pages_PageAdded);
			pages.PageRemoved += new PageRemovedEvent(Pages_PageRemoved);
		}

		public WizardPageCollection Pages
		{
			get { return pages; }
		}

		public IWizardPageControl CurrentPage
		{
			get { return currentPage; }
		}

		/// <summary>
		/// The page after the current one in Pages, or null when the current page is the last.
		/// </summary>
		public IWizardPageControl NextPage
		{
			get
			{
				int index = pages.IndexOf(currentPage) + 1;
				if (currentPage == null || index <= 0 || index >= pages.Count)
					return null;
				return pages[index];
			}
		}

		public IWizardPageControl PreviousPage
		{
			get
			{
				int index = pages.IndexOf(currentPage) - 1;
				if (index < 0)
					return null;
				return pages[index];
			}
		}

		/// <summary>
		/// Shows the given page in Contents, with its name and description in the Header.
		/// </summary>
		protected virtual void ShowPage(IWizardPageControl page)
		{
			if (currentPage != null)
				Contents.Controls.Remove((Control)currentPage);

			currentPage = page;
			((Control)page).Dock = DockStyle.Fill;
			Contents.Controls.Add((Control)page);
			pageName.Text = page.PageName;
			pageDescription.Text = page.PageDescription;

			page.Activate();
			UpdateButtons();
		}

		/// <summary>
		/// Shows and enables the buttons as the current page asks. Back and Next stay disabled
		/// where there is no page to move to.
		/// </summary>
		protected virtual void UpdateButtons()
		{
			if (currentPage == null)
				return;

			WizardButtons visible = currentPage.VisibleButtons;
			WizardButtons enabled = currentPage.EnabledButtons;

			help.Visible = (visible & WizardButtons.Help) == WizardButtons.Help;
			back.Visible = (visible & WizardButtons.Back) == WizardButtons.Back;
			next.Visible = (visible & WizardButtons.Next) == WizardButtons.Next;
			finish.Visible = (visible & WizardButtons.Finish) == WizardButtons.Finish;
			cancel.Visible = (visible & WizardButtons.Cancel) == WizardButtons.Cancel;

			help.Enabled = (enabled & WizardButtons.Help) == WizardButtons.Help;
			back.Enabled = (enabled & WizardButtons.Back) == WizardButtons.Back && PreviousPage != null;
			next.Enabled = (enabled & WizardButtons.Next) == WizardButtons.Next && NextPage != null;
			finish.Enabled = (enabled & WizardButtons.Finish) == WizardButtons.Finish;
			cancel.Enabled = (enabled & WizardButtons.Cancel) == WizardButtons.Cancel;

			this.AcceptButton = next.Enabled ? next : finish;
		}

		#region Event Handlers
		private void Pages_PageAdded(object sender, WizardPageCollectionEventArgs e)
		{
			e.Page.StateChanged += new PageStateChanged(WizardPage_StateChanged);
		}

		private void Pages_PageRemoved(object sender, WizardPageCollectionEventArgs e)
		{
			e.Page.StateChanged -= new PageStateChanged(WizardPage_StateChanged);
		}

		/// <summary>
		/// Raised by any page in Pages; derived wizards read the page's choices here and call
		/// the base to refresh the buttons.
		/// </summary>
		protected virtual void WizardPage_StateChanged(object sender, PageStateChangedEventArgs e)
		{
			UpdateButtons();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (currentPage == null && pages.Count > 0)
				ShowPage(pages[0]);
		}

		protected virtual void help_Click(object sender, EventArgs e)
		{
			if (currentPage != null && currentPage.PageHelp != null && currentPage.PageHelp.Length > 0)
				MessageBox.Show(this, currentPage.PageHelp, this.Text);
		}

		protected virtual void back_Click(object sender, EventArgs e)
		{
			if (PreviousPage != null)
				ShowPage(PreviousPage);
		}

		protected virtual void next_Click(object sender, EventArgs e)
		{
			if (NextPage != null)
				ShowPage(NextPage);
		}

		protected virtual void finish_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		protected virtual void cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion
	}
}
