using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
	public partial class AsmSplashScreen : Form {
		public AsmSplashScreen() {
			InitializeComponent();

			// getting the version after the InitializeComponent so that the control exists when we set this string
			_LabelVersion.Text = AssemblyVersion;
		}

		public string AssemblyVersion {
			get
			{
				// Reads this assembly's version, replacing the designer placeholder text.
				System.Version appVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
				return appVersion.ToString();				
			}
		}
	}
}
