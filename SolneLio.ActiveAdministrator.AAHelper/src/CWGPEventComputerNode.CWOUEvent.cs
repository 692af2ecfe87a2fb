namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPEventComputerNode
	{
		/// <summary>
		/// A Group Policy event read from a computer of an OU.
		/// </summary>
		public partial class CWOUEvent
		{
		}
	}
}
