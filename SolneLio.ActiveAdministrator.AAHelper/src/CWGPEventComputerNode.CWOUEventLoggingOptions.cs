namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPEventComputerNode
	{
		/// <summary>
		/// The Group Policy logging options of a computer; null where the value is not set or
		/// differs between the computers of an OU or site.
		/// </summary>
		public class CWOUEventLoggingOptions
		{
			public bool? _detailedGPLogging;
			public bool? _verboseSDGPActivityLogging;
			public eTroubleshootingLogLevel _configGPTroubleshootingLevel;
		}
	}
}
