namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPEventComputerNode
	{
		/// <summary>
		/// What the node stands for: one computer, or the computers of an OU or a site.
		/// </summary>
		public enum eGPEventComputerNodeType
		{
			CW_GPEventComputer_computer,
			CW_GPEventComputer_ou,
			CW_GPEventComputer_site
		}
	}
}
