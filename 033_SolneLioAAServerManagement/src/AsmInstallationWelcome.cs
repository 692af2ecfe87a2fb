using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement {
	/// <summary>
	/// This form provides a welcome screen for new users of the Installation Wizard
	/// </summary>
	public partial class AsmInstallationWelcome : AsmInstallationWizardBase {

		/// <summary>
		/// First page: the designer disables Back, leaves BackStep empty and sets NextStep to
		/// SelectDomainControllers.
		/// </summary>
		public AsmInstallationWelcome() {
			InitializeComponent();
		}

		private void OnInfoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ShowHelp();
		}

		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

	}
}
