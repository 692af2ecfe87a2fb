namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWADObjectRestore
	{
		/// <summary>
		/// One object of an archive: its distinguished name, its class (the last objectClass value)
		/// and a readable path such as "corp.com/Sales/Bob".
		/// </summary>
		public class CWADRestoreItem
		{
			public string ObjectPath;
			public string ObjectClass;
			public string DisplayPath;
		}
	}
}
