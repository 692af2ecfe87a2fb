using System.ComponentModel;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// This action presents the service monitoring policy in a dialog for the user
	/// </summary>
	public class AsmShowSmPolicyDialogAction : AsmAction
	{
		private System.ComponentModel.IContainer components = null;

		#region Constructors
		public AsmShowSmPolicyDialogAction()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Adding this to the container makes the container dispose this action along with it.
		/// </summary>
		public AsmShowSmPolicyDialogAction(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			InitializeComponent();
		}
		#endregion

		#region Overrides
		protected override void ExecuteCore()
		{
            // A new default policy is built every time the action runs. ShowDialog blocks until
            // the user closes the dialog, and its result is ignored.
            AsmServiceMonitorPolicy sm_Policy = new AsmServiceMonitorPolicy();
			AsmServiceAgentMonitorPolicyDialog sm_Dialog = new AsmServiceAgentMonitorPolicyDialog(sm_Policy);
			sm_Dialog.ShowDialog();
			
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
