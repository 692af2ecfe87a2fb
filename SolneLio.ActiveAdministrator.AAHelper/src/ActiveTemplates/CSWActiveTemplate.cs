using System;
using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates
{
	/// <summary>
	/// A template as it is stored: ID, name, description and ACE strings. An empty ID means a
	/// template not stored yet; the container gives it an ID when it is added.
	/// </summary>
	public class CSWActiveTemplate
	{
		private const int ERROR_ALREADY_EXISTS = 183;

		private readonly List<string> _aces = new List<string>();

		public CSWActiveTemplate(string guid)
		{
			Guid = guid ?? "";
			Name = "";
			Description = "";
		}

		internal CSWActiveTemplate(WActiveTemplates.ActiveTemplate template)
			: this(template.UniqueID)
		{
			Name = template.Name;
			Description = template.Description;
			_aces.AddRange(template.GetAces());
		}

		public string Guid { get; internal set; }
		public string Name { get; private set; }
		public string Description { get; private set; }

		public IList<string> Aces
		{
			get { return _aces.AsReadOnly(); }
		}

		public void SetName(string name)
		{
			Name = name;
		}

		public void SetDescription(string description)
		{
			Description = description;
		}

		/// <summary>
		/// Adds an ACE string at the end; a duplicate is refused with ERROR_ALREADY_EXISTS.
		/// </summary>
		public int AddPermission(string ace)
		{
			foreach (string item in _aces)
				if (string.Equals(item, ace, StringComparison.OrdinalIgnoreCase))
					return ERROR_ALREADY_EXISTS;
			_aces.Add(ace);
			return 0;
		}

		/// <summary>
		/// Writes this template's entries on every container where the stored template (same ID,
		/// or same name for a template without ID) is delegated.
		/// </summary>
		public void ForceChangesToApplied(string dc, string reserved)
		{
			WActiveTemplates.ActiveTemplate stored = FindStored();
			if (stored == null)
				return;
			foreach (WActiveTemplates.ActiveTemplate.ATDelegationLink link in stored.GetATDelegationLinksList())
				WActiveTemplates.GetHost().SetDelegation(stored.UniqueID, _aces, link.ContainerPath, link.AccountSID, false, false);
		}

		/// <summary>
		/// Removes the stored template's entries from every container where it is delegated; the
		/// delegations themselves stay recorded.
		/// </summary>
		public void DeletePermissionsFromApplied(string dc, string reserved)
		{
			WActiveTemplates.ActiveTemplate stored = FindStored();
			if (stored == null)
				return;
			foreach (WActiveTemplates.ActiveTemplate.ATDelegationLink link in stored.GetATDelegationLinksList())
				WActiveTemplates.GetHost().SetDelegation(stored.UniqueID, stored.GetAces(), link.ContainerPath, link.AccountSID, true, false);
		}

		private WActiveTemplates.ActiveTemplate FindStored()
		{
			foreach (WActiveTemplates.ActiveTemplate template in new WActiveTemplates().GetActiveTemplateList(true))
			{
				if (Guid != "" ? string.Equals(template.UniqueID, Guid, StringComparison.OrdinalIgnoreCase) : template.Name == Name)
					return template;
			}
			return null;
		}
	}
}
