using System.ComponentModel;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Saves the local and server configuration.
	/// </summary>
	public class AsmSaveConfigurationAction : AsmAction
	{
		private System.ComponentModel.IContainer components = null;  // required for SharpDevelop Designer
		
		public AsmSaveConfigurationAction()
		{
			// SharpDevelop required
			InitializeComponent();
		}

		public AsmSaveConfigurationAction(System.ComponentModel.IContainer container)
		{
			// SharpDevelop required with this constructor
			container.Add(this);
			InitializeComponent();
		}
		
		/// <summary>
		/// With no local configuration loaded nothing is saved, yet the action still reports
		/// success.
		/// </summary>
		protected override void ExecuteCore()
		{
			base.ExecuteCore ();
		
			// Mark the machine as configured if we are saving the configuration from an initialized state
			// This is primarily designed to set the configuration status to true after running the
			// AA Setup Wizard
			if (AsmLocalConfiguration.Current != null)
			{
				// Setting IsConfigured before saving means the saved local state records that
				// setup has been completed.
				AsmLocalConfiguration.Current.IsConfigured = true;
				AsmLocalConfiguration.Save(true);
				
				// Save the AA server configuration to the database
				AsmServerConfiguration.Save();
			}
			
			// Successful is always true here; any exception from the saves propagates to the
			// caller.
			Successful = true;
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
