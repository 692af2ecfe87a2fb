using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Loads the database connection and the server and local configuration at startup.
	/// </summary>
	public class AsmLoadConfigurationAction : AsmAction
	{
		private System.ComponentModel.IContainer components=null;  // required for SharpDevelop Designer
		
		public AsmLoadConfigurationAction()
		{
			// SharpDevelop required
			InitializeComponent();
		}

		public AsmLoadConfigurationAction(System.ComponentModel.IContainer container)
		{
			// SharpDevelop required with this constructor
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Steps run in a fixed order: connection string, version check, connection test, schema
		/// check, then configuration loads. Each later step needs the earlier ones to have passed.
		/// </summary>
		protected override void ExecuteCore()
		{
			base.ExecuteCore ();
			
			try
			{
				// Run the Server Setup Wizard if the database connection
				// string has never been initialized
				if (!AsmDataConnectionString.CanInitialize)
				{
					AsmShell.StartServerConfigWizardAction.Execute();
				}
				
				// Initialize the database connection string
				AsmDataConnectionString.Initialize(true);
				
				AsmVersionInfo VersionInfo = new AsmVersionInfo();
				// A version mismatch reruns the setup wizard, even when the connection string was
				// already initialized.
				if (!VersionInfo.RunningMatchesConfigured)
				{
					AsmShell.StartServerConfigWizardAction.Execute();
				}
				
				// Test the ADO.NET connection to see if the current settings will connect to the database
				if (!AsmDataConnectionString.TestDatabaseConnection())
				{
					// If the connection doesn't work, ask the user to resolve the problem
					ShowDatabaseConnectionDialog();

					// Try to re-initialize again after the dialog closed
					AsmDataConnectionString.Initialize(false);

					// If we still can't connect, warn the user and quit
					if (!AsmDataConnectionString.TestDatabaseConnection())
					{
						MessageBox.Show("A database connection is required to continue.",
							AsmShell.ApplicationTitle, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Hand);
						
						// Exit code 0 ends the process at once, so the catch block below and
						// Successful are never reached on this path.
						Environment.Exit(0);
					}
				}	

				// Validate the database schema
				if (!AsmDataConnectionString.ValidateDatabaseSchema())
				{
					// If the schema check fails, provide the connection settings dialog as an opportunity
					// to configure a valid database
					ShowDatabaseConnectionDialog();

					// If the schema is still invalid, warn the user and quit
					if (!AsmDataConnectionString.ValidateDatabaseSchema())
					{
						string strMessage = "The selected database does not appear to be a valid Active Administrator database.";
						
						MessageBox.Show(strMessage,
							AsmShell.ApplicationTitle, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Hand);
						
						// Unlike the connection path, the connection string is not re-initialized
						// after this dialog before the schema is checked again.
						Environment.Exit(0);
					}
				}

				// Load the server configuration from the database
				AsmServerConfiguration.Load();
				
				// Load local configuration
				AsmLocalConfiguration.Load();

				// Now that everything is configured, initialize data access layer components
				SetupDatabase();
				
				// Mark the loading of configuration data as Successful
				Successful = true;
			}
			catch (Exception ex)
			{
				// Any exception from the wizard, dialogs or loads ends here, and the action
				// reports failure instead of stopping the process.
				LogAction(ex.Message);
				
				// Warn about possible configuration loading errors during startup
				MessageBox.Show(ex.Message,
					AsmShell.ApplicationTitle, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand);

				// Mark the loading of configuration data as not successful
				Successful = false;
			}
		}

		/// <summary>
		/// Displays the database connection settings dialog and marks the action as completed
		/// </summary>
		private void ShowDatabaseConnectionDialog()
		{
			AsmShowAuditDatabaseSettingsDialogAction showDialogAction = new AsmShowAuditDatabaseSettingsDialogAction();
			// A cancelled dialog only sets Successful to false; the caller still retests the
			// connection or schema.
			showDialogAction.Execute();
			
			if (!showDialogAction.Successful)
			{
				Successful = false;
				return;
			}
			else
			{
				Successful = true;
			}
		}
		
		/// <summary>
		/// Sets up the database for Active Administrator usage
		/// </summary>
		private void SetupDatabase()
		{
			// The instance is not kept; only the construction with the connection string matters
			// here.
			new CDataAccess(AsmDataConnectionString.ConnectionString);
			// A static setting, so it applies to every CDataAccess use after startup.
			CDataAccess.CreateNewGuidOnInsert = false;
		}

		private void SetTracing()
		{
			//set up logging and hook the trace listener
			string logpath = String.Format("{0}\\AsmTrace.log", AppDomain.CurrentDomain.BaseDirectory);
			TextWriterTraceListener tl = new TextWriterTraceListener(logpath);
			tl.Name = "Default";
			tl.TraceOutputOptions = TraceOptions.DateTime;
			Trace.Listeners.Add(tl);
			Trace.AutoFlush = true;		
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
