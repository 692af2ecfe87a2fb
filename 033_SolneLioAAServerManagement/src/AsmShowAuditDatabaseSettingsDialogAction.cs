using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Shows the audit database settings dialog.
	/// </summary>
	public class AsmShowAuditDatabaseSettingsDialogAction : AsmAction
	{
		private System.ComponentModel.IContainer components = null;  // required for SharpDevelop Designer
		
		public AsmShowAuditDatabaseSettingsDialogAction()
		{
			// SharpDevelop required
			InitializeComponent();
		}

		public AsmShowAuditDatabaseSettingsDialogAction(System.ComponentModel.IContainer container)
		{
			// SharpDevelop required with this constructor
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Successful is false only when the dialog returns Cancel; every other result counts as
		/// success.
		/// </summary>
		protected override void ExecuteCore()
		{
			base.ExecuteCore ();
			
			AsmDatabaseSettingsDialog dialog = new AsmDatabaseSettingsDialog();
			
			// Attach to the dialog position changed event so that we can inform the layout
			// engine to keep the main shell up-to-date until the dialog closes
			// NOTE: This is a general solution for splash screens and modal dialogs
			dialog.LocationChanged += new System.EventHandler(this.OnDialogLocationChanged);
			
			// ShowDialog blocks until the dialog closes, so Successful is set only after the user
			// finishes.
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
			{
				Successful = false;
				return;
			}
			else
			{
				Successful = true;
			}
		}
		
		private void OnDialogLocationChanged(object sender, System.EventArgs e)
		{
			// Passing true also invalidates child controls, so the whole main window repaints
			// where the dialog moved away.
			AsmShell.MainWindow.Invalidate(true);
		}
		
		#region Component Designer generated code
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
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
