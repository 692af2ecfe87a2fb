namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOContainer
	{
		/// <summary>
		/// One GPO in the resultant set of policy of a container: whether it applies to computers
		/// and users, and the ADsPath of the object it is linked to.
		/// </summary>
		public partial class CWGPOContainerRSoP
		{
			public bool _AppliesToComputer;
			public bool _AppliesToUser;
			public string _strLinkPath;
			public string _GPOName;
			public string _strAppliesToComputer;
			public string _strAppliesToUser;
			public string _LinkedTo;
			public string _strDSPath;
		}
	}
}
