namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWADObjectRestore
	{
		/// <summary>
		/// What BeginRestore does. eRestoreWhat: 0 the chosen objects only, 1 with all contained
		/// objects, 2 with the contained objects of class RestoreObjectType. Objects still in Active
		/// Directory are skipped when RestoreOnlyDeletedObjects is set; they get only
		/// RestoreOnlyTheseAttributes when that list is not empty. PreviewOnly writes nothing.
		/// </summary>
		public class CWADRestoreOptions
		{
			public int eRestoreWhat;
			public string RestoreObjectType = "";
			public bool RestoreOnlyDeletedObjects;
			public bool PreviewOnly;
			public AttributeList RestoreOnlyTheseAttributes = new AttributeList();
		}
	}
}
