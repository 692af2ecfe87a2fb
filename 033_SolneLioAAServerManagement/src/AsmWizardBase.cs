using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ServiceProcess;


namespace SolneLio.AA.ServerManagement {
	public partial class AsmWizardBase : Form {
		private AsmWizardContextBase _WizardContext;
		private string _NextStep;
		private string _BackStep;




		#region Constructors
		public AsmWizardBase() {
			InitializeComponent();
			LocationChanged += new EventHandler(OnDialogLocationChanged);
		}
		private void OnDialogLocationChanged( object sender, EventArgs e ) {
			// for some reason, the TransparentBackground for labels and other controls defaults to gray during design time
			// this hack locates the main application window and invalidates the rect of the window to which this is a child
			// effectively, repainting the entire main application which removes the gray tinge from labels.
			if ( AsmShell.MainWindow != null ) {
				AsmShell.MainWindow.Invalidate(true);
			}
		}
		#endregion

		#region Drawing

		private Image _HeaderImage = global::SolneLio.AA.ServerManagement.Properties.Resources.workstation1;
		private string _Title = string.Empty;
		private void OnPanelHeaderPaint( object sender, PaintEventArgs e ) {
			int nx = 30;
			int ny;

			// Calculate y position
			ny = e.ClipRectangle.Top + 15;

			// paint the background first
			if ( !e.ClipRectangle.IsEmpty ) {
				using ( LinearGradientBrush backgroundBrush = new LinearGradientBrush( e.ClipRectangle, Color.FromArgb( 9, 76, 115 ), Color.White, 75.0f ) ) {

					backgroundBrush.SetSigmaBellShape(1f);
					e.Graphics.FillRectangle(backgroundBrush, e.ClipRectangle);

					// draw the image
					e.Graphics.DrawImage(HeaderImage, nx, ny);

					// draw the title
					nx = 30 + SolneLio.AA.ServerManagement.Properties.Resources.auditing.Width + 5; // where 30 is the starting point of the image
					ny = e.ClipRectangle.Top + (SolneLio.AA.ServerManagement.Properties.Resources.auditing.Height / 2);
					e.Graphics.DrawString( String.Format( "{0}", _Title ), new Font( Font.FontFamily, 14f, FontStyle.Bold ), Brushes.White, nx, ny );
				}
			}
		}
		public Image HeaderImage {
			get { return _HeaderImage; }
			set {
				_HeaderImage = value;
				Invalidate(true);
			}
		}
		public string Title {
			get { return _Title; }
			set {
				_Title = value;
				Invalidate(true);
			}
		}
		#endregion

		/// <summary>
		/// Button handlers and OnClosing use this without a null check, so a derived wizard must
		/// set it before the form is shown or closed.
		/// </summary>
		protected virtual AsmWizardContextBase WizardContext {
			get { return _WizardContext; }
			set { _WizardContext = value; }

		
		}
		public string NextStep {
			get { return _NextStep; }
			set { _NextStep = value; }
		}
		public string BackStep {
			get { return _BackStep; }
			set { _BackStep = value; }
		}




		#region Event handlers

		private void OnButtonNextClick( object sender, EventArgs e ) {
			OnButtonNextClick(e);
		}
		protected virtual void OnButtonNextClick( EventArgs e ) {
			// An empty NextStep means there is no next page, and ValidateStep then never runs.
			if ( !String.IsNullOrEmpty(_NextStep) && ValidateStep() ) {
				WizardContext.Next(_NextStep);
			}
		}
		private void OnButtonBackClick( object sender, EventArgs e ) {
			OnButtonBackClick(e);
		}
		protected virtual void OnButtonBackClick( EventArgs e ) {
			if ( !String.IsNullOrEmpty(_BackStep) ) {
				WizardContext.Back(_BackStep);
			}
		}
		private void OnButtonCancelClick( object sender, EventArgs e ) {
			OnButtonCancelClick(e);
		}
		protected virtual void OnButtonCancelClick( EventArgs e ) {
			// After SetFinish this button reads Close, so it finishes instead of canceling.
			if ( WizardContext.IsFinished ) {
				WizardContext.Finish();
			} else {
				WizardContext.Cancel();
			}
		}
		/// <summary>
		/// Closing by the title bar or Alt+F4 first asks the context to cancel; if it is still not
		/// canceled afterwards, the close is blocked, and e.Cancel is set before base.OnClosing so
		/// Closing handlers see it.
		/// </summary>
		protected override void OnClosing( CancelEventArgs e ) {
			if ( !WizardContext.IsCanceled && !WizardContext.IsFinished ) {
				WizardContext.Cancel();
				if ( !WizardContext.IsCanceled ) {
					e.Cancel = true;
				}
			}
			base.OnClosing(e);
		}
		private void OnButtonFinishClick( object sender, EventArgs e ) {
			OnButtonFinishClick(e);
		}
		protected virtual void OnButtonFinishClick( EventArgs e ) {
			WizardContext.Finish();
		}
		/// <summary>
		/// Override to keep the wizard on the current page; returning true lets Next proceed.
		/// </summary>
		protected virtual bool ValidateStep() {
			return true;
		}
		protected override bool ProcessCmdKey( ref Message msg, Keys keyData ) {
			// Return and F1 are consumed here and never reach the focused control; Return runs the
			// Next logic, guarded only by NextStep and ValidateStep.
			if ( keyData == Keys.Return ) {
				OnButtonNextClick(EventArgs.Empty);
				return true;
			} else if ( keyData == Keys.F1 ) {
				ShowHelp();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}



		/// <summary>
		/// IsFinished is set first so Close and OnClosing treat leaving the wizard as a finish.
		/// </summary>
		protected virtual void SetFinish() {
			WizardContext.IsFinished = true;
			_ButtonCancel.Text = "&Close";
			_ButtonCancel.Enabled = true;
			_ButtonFinish.Enabled = false;
			_ButtonNext.Enabled = false;
			_ButtonBack.Enabled = false;
		}
		private void OnPanelHeaderDragOver( object sender, DragEventArgs e ) {
			Invalidate(true);
		}

		/// <summary>
		/// Click handler for the HELP button on the footer
		/// </summary>
		private void OnButtonHelpClick( object sender, EventArgs e ) {
			ShowHelp();
		}

		/// <summary>
		/// This function is wrapped out so that inherited classes can run with it
		/// </summary>
		protected void ShowHelp() {
			AsmShowHelpAction helpAction = new AsmShowHelpAction();
			helpAction.Execute();
		}
		#endregion

		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

}
}
