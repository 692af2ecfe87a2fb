using System;
using System.Diagnostics;
using System.Windows.Forms;

using System.ComponentModel;

using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;
using System.IO;

namespace SolneLio.AA.ServerManagement
{
	public class AsmBackupADNowAction : AsmAction
	{
		private System.ComponentModel.IContainer components;

		public AsmBackupADNowAction()
		{
			InitializeComponent();
		}

		public AsmBackupADNowAction(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		#region AsmAction Members

		protected override void ExecuteCore()
		{
			try
			{

                // The backup service is looked up in the console's own folder, not the working
                // directory or PATH.
                string pathname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.exe");

                if (!File.Exists(pathname))
                {
                    throw new FileNotFoundException("The Active Administrator backup service was not found.");
                }

                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(pathname, "-backupnow");
                p.Start();

                // Blocks until the backup process exits, so the action returns only after the
                // backup run ends.
                p.WaitForExit();
			}
			finally
			{
				// Restores the cursor whether the run succeeds or throws. MainWindow can be null,
				// so it is checked first.
				if (AsmShell.MainWindow != null)
					AsmShell.MainWindow.Cursor = Cursors.Default;
				Successful = true;
			}
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code



		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

	}
}
