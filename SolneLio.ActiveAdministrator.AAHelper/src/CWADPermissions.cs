using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

[assembly: InternalsVisibleTo("SolneLio.Active_Administrator.Security.Tests")]

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The access rules (DACL) of one directory object: one row per ACE, with the inherited and
	/// schema-default filters, and the active template delegations applied to a container.
	/// </summary>
	public class CWADPermissions
	{
		/// <summary>
		/// One DACL entry as display text plus its raw fields.
		/// </summary>
		public class CWPerm
		{
			public string _type = "";
			public string _accountName = "";
			public string _SID = "";
			public string _permission = "";
			public string _appliesTo = "";
			public string _activeTemplate = "";
			public bool _inherited;
			public bool _default;
			public bool _isGroup;
			public int _longType;
			public int _mask;
			public int _flags;
			public string _ObjectTypeGUID = "";
			public string _InheritedObjectGUID = "";
		}

		/// <summary>
		/// One delegation of an active template on a container; broken when the container lacks
		/// some of the template's entries for the trustee.
		/// </summary>
		public class CWActiveTemplatePerm
		{
			public string _account = "";
			public string _activeTemplate = "";
			public string _description = "";
			public string _trusteeSID = "";
			public bool _isBroken;
			internal string _templateID = "";
		}

		public class CWADPermList : List<CWPerm>
		{
		}

		public bool _bFilterInherited;
		public bool _bFilterDefault;

		private List<CWPerm> _permList = new List<CWPerm>();
		private List<CWActiveTemplatePerm> _atPermList = new List<CWActiveTemplatePerm>();
		private CWSecurityHelper _helper = new CWSecurityHelper();

		public List<CWPerm> GetPermList()
		{
			return _permList;
		}

		public List<CWActiveTemplatePerm> GetActiveTemplatesPermList()
		{
			return _atPermList;
		}

		/// <summary>
		/// Reads the DACL of the object and builds one row per ACE, leaving out inherited entries
		/// and entries of the schema's default descriptor when the filters are set.
		/// </summary>
		public void PopulatePermissions(string ldapPath)
		{
			_permList = new List<CWPerm>();
			using (DirectoryEntry entry = new DirectoryEntry(ldapPath))
			{
				string dc = new CWADsPathname(ldapPath, false).GetServerName();
				RawAcl dacl = new RawSecurityDescriptor(entry.ObjectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access)).DiscretionaryAcl;
				RawAcl defaults = GetDefaultDacl(dc, entry.SchemaClassName);
				List<KeyValuePair<string, QualifiedAce>> templateAces = GetTemplateAces(ldapPath);
				_permList = BuildPermList(dacl, defaults, templateAces, dc, entry.SchemaClassName, _bFilterInherited, _bFilterDefault);
			}
		}

		/// <summary>
		/// Turns the entries of a DACL into rows. defaults is the schema default DACL (or null),
		/// templateAces the entries that active templates applied here, keyed by template name.
		/// </summary>
		internal List<CWPerm> BuildPermList(RawAcl dacl, RawAcl defaults, List<KeyValuePair<string, QualifiedAce>> templateAces, string dc, string schemaClass, bool filterInherited, bool filterDefault)
		{
			List<CWPerm> list = new List<CWPerm>();
			if (dacl == null)
				return list;

			foreach (GenericAce ace in dacl)
			{
				QualifiedAce qace = ace as QualifiedAce;
				if (qace == null)
					continue;

				CWPerm perm = new CWPerm();
				perm._inherited = ace.IsInherited;
				perm._default = IsInAcl(qace, defaults);
				if ((filterInherited && perm._inherited) || (filterDefault && perm._default))
					continue;

				perm._type = (qace.AceQualifier == AceQualifier.AccessAllowed ? "Allow" : qace.AceQualifier == AceQualifier.AccessDenied ? "Deny" : qace.AceQualifier.ToString());
				perm._SID = qace.SecurityIdentifier.Value;
				perm._longType = (int)ace.AceType;
				perm._mask = qace.AccessMask;
				perm._flags = (int)(byte)ace.AceFlags;

				ObjectAce oace = ace as ObjectAce;
				if (oace != null)
				{
					if ((oace.ObjectAceFlags & ObjectAceFlags.ObjectAceTypePresent) != 0)
						perm._ObjectTypeGUID = "{" + oace.ObjectAceType + "}";
					if ((oace.ObjectAceFlags & ObjectAceFlags.InheritedObjectAceTypePresent) != 0)
						perm._InheritedObjectGUID = "{" + oace.InheritedObjectAceType + "}";
				}

				ValueType isGroup = false;
				perm._accountName = _helper.StringSIDToAccountName(dc, perm._SID, isGroup);
				perm._isGroup = (bool)isGroup;
				perm._permission = _helper.ParsePermissionString(dc, perm._mask, perm._ObjectTypeGUID, perm._InheritedObjectGUID, schemaClass);
				perm._appliesTo = _helper.ParseAppliesToString(dc, perm._flags, perm._InheritedObjectGUID);

				if (templateAces != null && !perm._inherited)
				{
					foreach (KeyValuePair<string, QualifiedAce> templateAce in templateAces)
					{
						if (SameAce(qace, templateAce.Value))
						{
							perm._activeTemplate = templateAce.Key;
							break;
						}
					}
				}
				list.Add(perm);
			}
			return list;
		}

		/// <summary>
		/// The delegations of active templates on the container, each marked broken when one of the
		/// template's entries for the trustee is missing from the container's DACL.
		/// </summary>
		public void PopulateATPermissions(string path)
		{
			_atPermList = new List<CWActiveTemplatePerm>();
			RawAcl dacl = ReadDacl(path);
			foreach (WActiveTemplates.ActiveTemplate template in new WActiveTemplates().GetActiveTemplateList(true))
			{
				foreach (WActiveTemplates.ActiveTemplate.ATDelegationLink link in template.GetATDelegationLinksList())
				{
					if (!SamePath(link.ContainerPath, path))
						continue;

					CWActiveTemplatePerm atPerm = new CWActiveTemplatePerm();
					atPerm._account = link.Account;
					atPerm._activeTemplate = template.Name;
					atPerm._description = template.Description;
					atPerm._trusteeSID = link.AccountSID;
					atPerm._templateID = template.UniqueID;
					atPerm._isBroken = MissingAces(template, new SecurityIdentifier(link.AccountSID), dacl).Count > 0;
					_atPermList.Add(atPerm);
				}
			}
		}

		/// <summary>
		/// Removes the given entries from the object's DACL. Inherited entries can't be removed here
		/// and are skipped.
		/// </summary>
		public void DeletePerms(string path, CWADPermList permList)
		{
			using (DirectoryEntry entry = new DirectoryEntry(path))
			{
				entry.Options.SecurityMasks = SecurityMasks.Dacl;
				ActiveDirectorySecurity sd = entry.ObjectSecurity;
				RawSecurityDescriptor raw = new RawSecurityDescriptor(sd.GetSecurityDescriptorSddlForm(AccessControlSections.Access));
				if (RemoveAces(raw.DiscretionaryAcl, permList) == 0)
					return;
				sd.SetSecurityDescriptorSddlForm(raw.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);
				entry.ObjectSecurity = sd;
				entry.CommitChanges();
			}
		}

		/// <summary>
		/// Removes from the DACL every explicit entry that matches a row; returns how many went.
		/// </summary>
		internal static int RemoveAces(RawAcl dacl, List<CWPerm> permList)
		{
			int removed = 0;
			for (int i = dacl.Count - 1; i >= 0; i--)
			{
				QualifiedAce ace = dacl[i] as QualifiedAce;
				if (ace == null || ace.IsInherited)
					continue;
				foreach (CWPerm perm in permList)
				{
					if (perm._SID == ace.SecurityIdentifier.Value && perm._mask == ace.AccessMask && perm._longType == (int)ace.AceType
						&& perm._flags == (int)(byte)ace.AceFlags && perm._ObjectTypeGUID == ObjectGuid(ace, true) && perm._InheritedObjectGUID == ObjectGuid(ace, false))
					{
						dacl.RemoveAce(i);
						removed++;
						break;
					}
				}
			}
			return removed;
		}

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		private delegate int ReadObjectSecurity(string objectPath, int securityInfo, out IntPtr securityDescriptor, IntPtr context);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		private delegate int WriteObjectSecurity(string objectPath, int securityInfo, IntPtr securityDescriptor, IntPtr context);

		[DllImport("dssec.dll", CharSet = CharSet.Unicode)]
		private static extern int DSEditSecurity(IntPtr hwndOwner, string objectPath, string objectClass, int flags, string caption, ReadObjectSecurity readSD, WriteObjectSecurity writeSD, IntPtr context);

		/// <summary>
		/// Opens the Windows permissions editor for the object; true when the DACL changed.
		/// </summary>
		public bool ModifyPerms(int hwnd, string path)
		{
			string before = ReadSddl(path);
			string objectClass;
			using (DirectoryEntry entry = new DirectoryEntry(path))
				objectClass = entry.SchemaClassName;
			int hr = DSEditSecurity(new IntPtr(hwnd), path, objectClass, 0, null, null, null, IntPtr.Zero);
			if (hr < 0)
				Marshal.ThrowExceptionForHR(hr);
			return ReadSddl(path) != before;
		}

		/// <summary>
		/// Switches the inheritance of permissions from the parent on or off. Turning it off asks
		/// whether to copy the inherited entries; Cancel returns false and changes nothing.
		/// </summary>
		public bool ToggleProtection(string path)
		{
			using (DirectoryEntry entry = new DirectoryEntry(path))
			{
				entry.Options.SecurityMasks = SecurityMasks.Dacl;
				ActiveDirectorySecurity sd = entry.ObjectSecurity;
				if (sd.AreAccessRulesProtected)
					sd.SetAccessRuleProtection(false, true);
				else
				{
					DialogResult dr = MessageBox.Show("Copy the permissions previously inherited from the parent to this object?\n\nYes: copy them\nNo: remove them", "Active Administrator", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dr == DialogResult.Cancel)
						return false;
					sd.SetAccessRuleProtection(true, dr == DialogResult.Yes);
				}
				entry.ObjectSecurity = sd;
				entry.CommitChanges();
				return true;
			}
		}

		public bool IsInheriting(string path)
		{
			using (DirectoryEntry entry = new DirectoryEntry(path))
				return !entry.ObjectSecurity.AreAccessRulesProtected;
		}

		public string GetOwner(string path)
		{
			using (DirectoryEntry entry = new DirectoryEntry(path))
			{
				SecurityIdentifier sid = (SecurityIdentifier)entry.ObjectSecurity.GetOwner(typeof(SecurityIdentifier));
				return _helper.StringSIDToAccountName(new CWADsPathname(path, false).GetServerName(), sid.Value, true);
			}
		}

		/// <summary>
		/// Sets the owner to the account named ("DOMAIN\name", "name" or a SID string).
		/// </summary>
		public void SetOwner(string path, string owner)
		{
			using (DirectoryEntry entry = new DirectoryEntry(path))
			{
				entry.Options.SecurityMasks = SecurityMasks.Owner;
				ActiveDirectorySecurity sd = entry.ObjectSecurity;
				IdentityReference identity = owner.StartsWith("S-1-", StringComparison.OrdinalIgnoreCase) ? (IdentityReference)new SecurityIdentifier(owner) : new NTAccount(owner);
				sd.SetOwner(identity);
				entry.ObjectSecurity = sd;
				entry.CommitChanges();
			}
		}

		/// <summary>
		/// Removes the delegation: the template's entries for the trustee go from the container and
		/// the link from the template store.
		/// </summary>
		public void DeleteActiveTemplate(string path, CWActiveTemplatePerm atPerm)
		{
			WActiveTemplates templates = new WActiveTemplates();
			WActiveTemplates.ActiveTemplate template = FindTemplate(templates, atPerm);
			if (template == null)
				return;
			WActiveTemplates.ActiveTemplate.ATDelegationLinksList links = new WActiveTemplates.ActiveTemplate.ATDelegationLinksList();
			foreach (WActiveTemplates.ActiveTemplate.ATDelegationLink link in template.GetATDelegationLinksList())
			{
				if (SamePath(link.ContainerPath, path) && string.Equals(link.AccountSID, atPerm._trusteeSID, StringComparison.OrdinalIgnoreCase))
					links.Add(link);
			}
			templates.RemoveDelegation(template, links);
		}

		/// <summary>
		/// Writes the template's entries for the trustee on the container again.
		/// </summary>
		public void RepairActiveTemplate(string path, CWActiveTemplatePerm atPerm)
		{
			WActiveTemplates.ActiveTemplate template = FindTemplate(new WActiveTemplates(), atPerm);
			if (template == null)
				return;
			WActiveTemplates.GetHost().SetDelegation(template.UniqueID, template.GetAces(), path, atPerm._trusteeSID, false, false);
		}

		/// <summary>
		/// Shows the permissions that the delegated template gives the trustee on the container.
		/// </summary>
		public void ViewPermissions(string path, CWActiveTemplatePerm atPerm)
		{
			WActiveTemplates.ActiveTemplate template = FindTemplate(new WActiveTemplates(), atPerm);
			if (template == null)
				return;
			using (Form form = new Form())
			using (ListView list = new ListView())
			{
				form.Text = atPerm._activeTemplate + " - " + atPerm._account;
				form.Size = new System.Drawing.Size(600, 400);
				form.StartPosition = FormStartPosition.CenterParent;
				list.Dock = DockStyle.Fill;
				list.View = View.Details;
				list.FullRowSelect = true;
				list.Columns.Add("Type", 80);
				list.Columns.Add("Permission", 280);
				list.Columns.Add("Applies To", 200);
				foreach (WActiveTemplates.ActiveTemplate.ATPermission permission in template.GetATPermissionsList())
					list.Items.Add(new ListViewItem(new string[] { permission.IsAllowType ? "Allow" : "Deny", permission.PermissionText, permission.AppliesToText }));
				form.Controls.Add(list);
				form.ShowDialog();
			}
		}

		private static WActiveTemplates.ActiveTemplate FindTemplate(WActiveTemplates templates, CWActiveTemplatePerm atPerm)
		{
			foreach (WActiveTemplates.ActiveTemplate template in templates.GetActiveTemplateList(true))
			{
				if (string.Equals(template.UniqueID, atPerm._templateID, StringComparison.OrdinalIgnoreCase))
					return template;
			}
			return null;
		}

		/// <summary>
		/// The entries of the template, made for the trustee, that the DACL does not hold.
		/// </summary>
		private static List<QualifiedAce> MissingAces(WActiveTemplates.ActiveTemplate template, SecurityIdentifier trustee, RawAcl dacl)
		{
			List<QualifiedAce> missing = new List<QualifiedAce>();
			foreach (WActiveTemplates.ActiveTemplate.ATPermission permission in template.GetATPermissionsList())
			{
				QualifiedAce wanted = MakeAce(permission.ace, trustee);
				if (!ContainsAce(dacl, wanted))
					missing.Add(wanted);
			}
			return missing;
		}

		/// <summary>
		/// The entries that the templates delegated on this container give their trustees, keyed by
		/// template name; empty when the template store can't be read.
		/// </summary>
		private static List<KeyValuePair<string, QualifiedAce>> GetTemplateAces(string path)
		{
			List<KeyValuePair<string, QualifiedAce>> result = new List<KeyValuePair<string, QualifiedAce>>();
			try
			{
				foreach (WActiveTemplates.ActiveTemplate template in new WActiveTemplates().GetActiveTemplateList(false))
				{
					foreach (WActiveTemplates.ActiveTemplate.ATDelegationLink link in template.GetATDelegationLinksList())
					{
						if (!SamePath(link.ContainerPath, path))
							continue;
						foreach (WActiveTemplates.ActiveTemplate.ATPermission permission in template.GetATPermissionsList())
							result.Add(new KeyValuePair<string, QualifiedAce>(template.Name, MakeAce(permission.ace, new SecurityIdentifier(link.AccountSID))));
					}
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

		/// <summary>
		/// Builds the ACE of a template permission string "type|mask|flags|{objGuid}|{inhGuid}"
		/// (hexadecimal numbers, empty GUID fields when absent) for the trustee.
		/// </summary>
		internal static QualifiedAce MakeAce(string ace, SecurityIdentifier trustee)
		{
			string[] items = ace.Split('|');
			AceType type = (AceType)byte.Parse(items[0], NumberStyles.HexNumber);
			int mask = int.Parse(items[1], NumberStyles.HexNumber);
			AceFlags flags = (AceFlags)(byte)int.Parse(items[2], NumberStyles.HexNumber);
			Guid objectType = items.Length > 3 && items[3] != "" ? new Guid(items[3]) : Guid.Empty;
			Guid inheritedType = items.Length > 4 && items[4] != "" ? new Guid(items[4]) : Guid.Empty;
			bool allow = type == AceType.AccessAllowed || type == AceType.AccessAllowedObject;
			AceQualifier qualifier = allow ? AceQualifier.AccessAllowed : AceQualifier.AccessDenied;

			if (type == AceType.AccessAllowedObject || type == AceType.AccessDeniedObject)
			{
				ObjectAceFlags objectFlags = (objectType != Guid.Empty ? ObjectAceFlags.ObjectAceTypePresent : ObjectAceFlags.None)
					| (inheritedType != Guid.Empty ? ObjectAceFlags.InheritedObjectAceTypePresent : ObjectAceFlags.None);
				return new ObjectAce(flags, qualifier, mask, trustee, objectFlags, objectType, inheritedType, false, null);
			}
			return new CommonAce(flags, qualifier, mask, trustee, false, null);
		}

		/// <summary>
		/// The entries of the DACL that name the account.
		/// </summary>
		internal static RawAcl AcesOf(RawAcl dacl, SecurityIdentifier sid)
		{
			RawAcl found = new RawAcl(dacl.Revision, 0);
			foreach (GenericAce ace in dacl)
			{
				QualifiedAce qace = ace as QualifiedAce;
				if (qace != null && qace.SecurityIdentifier == sid)
					found.InsertAce(found.Count, ace);
			}
			return found;
		}

		internal static bool ContainsAce(RawAcl acl, QualifiedAce wanted)
		{
			return IsInAcl(wanted, acl);
		}

		private static bool IsInAcl(QualifiedAce ace, RawAcl acl)
		{
			if (acl == null)
				return false;
			foreach (GenericAce other in acl)
			{
				if (SameAce(ace, other as QualifiedAce))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Same trustee, kind, rights, object types and inheritance flags; the inherited bit is
		/// not compared, so a default or template entry is found also where it was inherited.
		/// </summary>
		private static bool SameAce(QualifiedAce a, QualifiedAce b)
		{
			if (a == null || b == null)
				return false;
			return a.AceType == b.AceType && a.AccessMask == b.AccessMask && a.SecurityIdentifier == b.SecurityIdentifier
				&& (a.AceFlags & ~AceFlags.Inherited) == (b.AceFlags & ~AceFlags.Inherited)
				&& ObjectGuid(a, true) == ObjectGuid(b, true) && ObjectGuid(a, false) == ObjectGuid(b, false);
		}

		private static string ObjectGuid(QualifiedAce ace, bool objectType)
		{
			ObjectAce oace = ace as ObjectAce;
			if (oace == null)
				return "";
			if (objectType)
				return (oace.ObjectAceFlags & ObjectAceFlags.ObjectAceTypePresent) != 0 ? "{" + oace.ObjectAceType + "}" : "";
			return (oace.ObjectAceFlags & ObjectAceFlags.InheritedObjectAceTypePresent) != 0 ? "{" + oace.InheritedObjectAceType + "}" : "";
		}

		internal static bool SamePath(string a, string b)
		{
			return string.Equals(new CWADsPathname(a, false).GetX500DN(), new CWADsPathname(b, false).GetX500DN(), StringComparison.OrdinalIgnoreCase);
		}

		private static RawAcl ReadDacl(string path)
		{
			return new RawSecurityDescriptor(ReadSddl(path)).DiscretionaryAcl;
		}

		private static string ReadSddl(string path)
		{
			using (DirectoryEntry entry = new DirectoryEntry(path))
				return entry.ObjectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access);
		}

		/// <summary>
		/// The defaultSecurityDescriptor of the object's class in the schema, or null.
		/// </summary>
		private static RawAcl GetDefaultDacl(string dc, string schemaClass)
		{
			try
			{
				return ReadDefaultDacl(dc, schemaClass);
			}
			catch (Exception)
			{
				return null;
			}
		}

		private static RawAcl ReadDefaultDacl(string dc, string schemaClass)
		{
			string sddl = GetDefaultSddl(dc, schemaClass);
			return sddl == null ? null : new RawSecurityDescriptor(sddl).DiscretionaryAcl;
		}

		/// <summary>
		/// The defaultSecurityDescriptor (SDDL) of the class in the schema, or null.
		/// </summary>
		internal static string GetDefaultSddl(string dc, string schemaClass)
		{
			string prefix = dc == "" ? "LDAP://" : "LDAP://" + dc + "/";
			using (DirectoryEntry rootDSE = new DirectoryEntry(prefix + "RootDSE"))
			using (DirectoryEntry schema = new DirectoryEntry(prefix + rootDSE.Properties["schemaNamingContext"].Value))
			using (DirectorySearcher searcher = new DirectorySearcher(schema, "(ldapDisplayName=" + schemaClass + ")", new string[] { "defaultSecurityDescriptor" }))
			{
				SearchResult result = searcher.FindOne();
				if (result == null || result.Properties["defaultSecurityDescriptor"].Count == 0)
					return null;
				return result.Properties["defaultSecurityDescriptor"][0].ToString();
			}
		}
	}
}
