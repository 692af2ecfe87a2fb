namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPEventComputerNode
	{
		/// <summary>
		/// The user environment debug level (UserEnvDebugLevel) of a computer.
		/// </summary>
		public enum eTroubleshootingLogLevel
		{
			None = 0,
			CW_GPEventComputer_ulsTerse = 1,
			CW_GPEventComputer_ulsVerbose = 2
		}
	}
}
