/*
 * Shows a series of wizard pages in a fixed dialog, one at a time, above a bottom command panel
 * holding Help, Back, Next/Finish and Cancel buttons. Callers fill the public pages array before
 * the form loads. OnLoad then activates page 0, and each Next or Back click goes through
 * SetActivePage, which swaps the page control, resets the buttons, calls the page's Activate and
 * raises PageActivated. Next advances only when the current page's CanProceed returns true; on the
 * last page it closes the form with OK.
 */
namespace SolneLio.Common.UI.WizardFramework
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class WizardForm : Form
	{
		#region Design View
		private System.Windows.Forms.Button next;
		private System.Windows.Forms.Label line;
		private System.Windows.Forms.Button help;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button back;
		public System.Windows.Forms.Panel commandPanel;

		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.line = new System.Windows.Forms.Label();
			this.next = new System.Windows.Forms.Button();
			this.back = new System.Windows.Forms.Button();
			this.help = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.commandPanel = new System.Windows.Forms.Panel();
			this.commandPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// line
			// 
			this.line.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.line.Location = new System.Drawing.Point(4, 2);
			this.line.Name = "line";
			this.line.Size = new System.Drawing.Size(482, 3);
			this.line.TabIndex = 0;
			this.line.Text = "label1";
			// 
			// next
			// 
			this.next.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.next.Location = new System.Drawing.Point(314, 10);
			this.next.Name = "next";
			this.next.Size = new System.Drawing.Size(80, 24);
			this.next.TabIndex = 1;
			this.next.Text = "Next >";
			this.next.Click += new System.EventHandler(this.next_Click);
			// 
			// back
			// 
			this.back.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.back.CausesValidation = false;
			this.back.Location = new System.Drawing.Point(234, 10);
			this.back.Name = "back";
			this.back.Size = new System.Drawing.Size(80, 24);
			this.back.TabIndex = 2;
			this.back.Text = "< Back";
			this.back.Click += new System.EventHandler(this.back_Click);
			// 
			// help
			// 
			this.help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.help.CausesValidation = false;
			this.help.Location = new System.Drawing.Point(8, 10);
			this.help.Name = "help";
			this.help.Size = new System.Drawing.Size(80, 24);
			this.help.TabIndex = 3;
			this.help.Text = "Help";
			// 
			// cancel
			// 
			this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cancel.CausesValidation = false;
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(402, 10);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(80, 24);
			this.cancel.TabIndex = 4;
			this.cancel.Text = "Cancel";
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// commandPanel
			// 
			this.commandPanel.CausesValidation = false;
			this.commandPanel.Controls.Add(this.line);
			this.commandPanel.Controls.Add(this.next);
			this.commandPanel.Controls.Add(this.back);
			this.commandPanel.Controls.Add(this.help);
			this.commandPanel.Controls.Add(this.cancel);
			this.commandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.commandPanel.Location = new System.Drawing.Point(-1, 288);
			this.commandPanel.Name = "commandPanel";
			this.commandPanel.Size = new System.Drawing.Size(490, 38);
			this.commandPanel.TabIndex = 5;
			// 
			// WizardForm
			// 
			this.AcceptButton = this.next;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancel;
			this.ClientSize = new System.Drawing.Size(488, 326);
			this.ControlBox = false;
			this.Controls.Add(this.commandPanel);
			this.DockPadding.Left = -1;
			this.DockPadding.Right = -1;
			this.DockPadding.Top = -1;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WizardForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wizard Form";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.WizardForm_Closing);
			this.commandPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public IWizardPage[] pages;
		/// <summary>
		/// A value of -1 means no page has been shown yet.
		/// </summary>
		public int activePage=-1;
		/// <summary>
		/// Index that Next moves to. BeforeNext handlers can change it because it is public and
		/// read after that event fires.
		/// </summary>
		public int nextPage=-1;

		public WizardForm() : base()
		{
			InitializeComponent();
		}

		public IWizardPage ActivePage
		{
			get
			{
				// Returns null before the first activation or when there are no pages.
				if(activePage < 0 || pages == null || pages.Length == 0)
				{
					return null;
				}
				return pages[activePage];
			}
		}

		#region Page Activation

		public System.Windows.Forms.Button _NextButton
		{
			get{ return next; }
		}

		public System.Windows.Forms.Button _BackButton
		{
			get{ return back; }
		}

		public System.Windows.Forms.Button _CancelButton
		{
			get{ return cancel; }
		}

		public System.Windows.Forms.Button _HelpButton
		{
			get{ return help; }
		}

		public void SetButtons( bool help, bool back, bool next, bool finish )
		{
			WizardButtons bits = WizardButtons.Cancel;

			if (help)
				bits |= WizardButtons.Help;
			if (back)
				bits |= WizardButtons.Back;
			if (next)
				bits |= WizardButtons.Next;
			if (finish)
				bits |= WizardButtons.Finish;

			SetButtons( bits );
		}

		public void SetButtons( WizardButtons buttons )
		{
			help.Visible = ( (buttons & WizardButtons.Help) == WizardButtons.Help );
			cancel.Visible = ( (buttons & WizardButtons.Cancel) == WizardButtons.Cancel );
			// Back stays disabled on page 0 even when the Back bit is set.
			back.Enabled = ( (buttons & WizardButtons.Back) == WizardButtons.Back && activePage > 0 );
			// The Finish bit alone also enables this button, which then reads "Finish".
			next.Enabled = ( (buttons & WizardButtons.Next) == WizardButtons.Next || (buttons & WizardButtons.Finish) == WizardButtons.Finish );
			next.Text = ( (buttons & WizardButtons.Finish) == WizardButtons.Finish ? "Finish" : "Next >" );			
		}

		protected virtual void SetActivePage(int index)
		{
			// An out-of-range index keeps the current page, but the buttons are still reset and
			// Activate is called again.
			if( index >= 0 && index < pages.Length )
			{
				// Remove the old page
				if( activePage > -1 )
				{
					this.Controls.Remove( (Control)pages[activePage] );
				}

				// Make the new page
				activePage = index;
				// For example, with 3 pages and index 2, nextPage becomes 3 and is clamped to 2.
				nextPage = index+1;
				if(nextPage > pages.Length - 1)
					nextPage = pages.Length - 1;
				// The bottom padding set below keeps the page, which is docked to fill the form,
				// from covering the command panel.
				this.Controls.Add( (Control)pages[activePage] );
				((UserControl)pages[activePage]).Dock = DockStyle.Fill;
				((UserControl)pages[activePage]).DockPadding.Bottom = commandPanel.Height;
			}

			// Set the command buttons appropriately 
			if( activePage == 0 )
				SetButtons( false, false, true, pages.Length == 1 );	// for the first page
			else if( activePage == pages.Length-1 )
				SetButtons( false, true, true, true );		// for the last page
			else
				SetButtons( false, true, true, false );	// for all other cases

			pages[activePage].Activate();
			OnPageActivated();
		}
		#endregion

		#region Events
		public event EventHandler PageActivated;
		public event EventHandler BeforeNext;
		public event EventHandler AfterNext;
		public event EventHandler BeforeBack;
		public event EventHandler AfterBack;
		public event EventHandler BeforeCancel;
		public event EventHandler BeforeFinish;
		public event EventHandler AfterFinish;

		protected virtual void OnPageActivated()
		{
			if(PageActivated != null)
			{
				PageActivated( this, new EventArgs() );
			}
		}

		#endregion

		#region Overrides

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			if(pages != null && pages.Length > 0)
			{
				SetActivePage( 0 );
			}
		}

		#endregion

		#region Transitions
		protected virtual void next_Click(object sender, EventArgs e)
		{
			// Computed before any transition, so the After event matches the Before event even
			// though SetActivePage changes activePage.
			bool finished = (activePage == pages.Length-1);

			if(finished)
			{
				if(BeforeFinish != null)
				{
					BeforeFinish( this, new EventArgs() );
				}
			}
			else
			{
				if(BeforeNext != null)
				{
					BeforeNext( this, new EventArgs() );
				}
			}

			if( pages[activePage].CanProceed() )
			{
				if( activePage < pages.Length-1 )
				{
					// Keeps Next moving forward. For example, if activePage is 1 and nextPage was
					// left at 1, it becomes 2.
					if(nextPage <= activePage)
						nextPage = activePage+1;
					SetActivePage( nextPage );
				}
				else
				{
					// No more pages, so the wizard must be complete
					this.DialogResult = DialogResult.OK;
					Close();
				}
			}
			else if(ActivePage.ProceedReason != null && ActivePage.ProceedReason.Length > 0)
				MessageBox.Show( this, ActivePage.ProceedReason, this.Text );

			if(finished)
			{
				if(AfterFinish != null)
				{
					AfterFinish( this, new EventArgs() );
				}
			}
			else
			{
				if(AfterNext != null)
				{
					AfterNext( this, new EventArgs() );
				}
			}
		}

		protected virtual void back_Click(object sender, EventArgs e)
		{
			if(BeforeBack != null)
			{
				BeforeBack( this, new EventArgs() );
			}

			// On page 0, Back is already disabled, and index -1 would fail the range check in
			// SetActivePage.
			SetActivePage( activePage - 1 );

			if(AfterBack != null)
			{
				AfterBack( this, new EventArgs() );
			}
		}

		protected virtual void cancel_Click(object sender, EventArgs e)
		{
			if(BeforeCancel != null)
			{
				BeforeCancel( this, new EventArgs() );
			}

			// This is set explicitly because Close alone does not choose the result.
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion

		private void WizardForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{			
			// Closing is never vetoed here, so any close request goes through.
			e.Cancel = false;
		}
	}
}
