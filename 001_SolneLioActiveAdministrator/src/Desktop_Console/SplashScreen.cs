using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Desktop_Console
{
	/// <summary>
	/// Base of the start-up splash: a borderless window centred on the screen and kept out of the
	/// taskbar. Subclasses set the background image and size.
	/// </summary>
	public class SplashScreen : Form
	{
		public SplashScreen()
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ShowInTaskbar = false;
			this.ShowIcon = false;
		}
	}
}
