namespace SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates
{
	public partial class WActiveTemplates
	{
		public partial class ActiveTemplate
		{
			/// <summary>
			/// One permission of a template: the ACE string ("type|mask|flags|{objectType}|{inheritedObjectType}")
			/// and its display texts.
			/// </summary>
			public class ATPermission
			{
				public string ace;

				public string PermissionText { get; set; }
				public string AppliesToText { get; set; }
				public bool IsAllowType { get; set; }
			}
		}
	}
}
