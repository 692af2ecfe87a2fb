using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Text;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Licence-related checks and settings shared by the console parts.
	/// </summary>
	public partial class CWSecurityHelper
	{
		public const string OFFLINE_GPO_CONTAINER_VALUE = "OfflineGPOContainer";

		private static int _trialMode;

		/// <summary>
		/// True after the licence check found an evaluation licence (SetTrialMode(1)).
		/// </summary>
		public static bool IsTrialMode
		{
			get { return _trialMode != 0; }
		}

		public void SetTrialMode(int trialMode)
		{
			_trialMode = trialMode;
		}

		/// <summary>
		/// True when the domain of the current user is one of the licensed domain names (compared
		/// without case), or when the list is empty, which allows every domain.
		/// </summary>
		public bool CWCheckUserDomain(List<string> domainNames)
		{
			if (domainNames == null || domainNames.Count == 0)
				return true;

			string currentDomain = Domain.GetCurrentDomain().Name;
			foreach (string domainName in domainNames)
			{
				if (string.Equals(domainName.Trim(), currentDomain, StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}

		/// <summary>
		/// The distinguished name of the container where GPOs from the offline repository are
		/// created temporarily, kept under the preferences key; empty when not set.
		/// </summary>
		public static string OfflineGPOContainer
		{
			get
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(CWAAShare.PREFERENCES_KEY))
				{
					if (key == null)
						return "";
					return Convert.ToString(key.GetValue(OFFLINE_GPO_CONTAINER_VALUE, ""));
				}
			}
		}

		/// <summary>
		/// Asks for the temporary Active Directory location of offline GPOs and stores it once the
		/// container is found in the directory.
		/// </summary>
		public void SetOfflineGPOContainer()
		{
			string dn = Interaction.InputBox("Distinguished name of the container in which GPOs from the offline repository are created temporarily:", "Temporary Active Directory Location", OfflineGPOContainer, -1, -1).Trim();
			if (dn.Length == 0)
				return;

			if (dn.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
				dn = new CWADsPathname(dn, false).GetX500DN();

			if (!DirectoryEntry.Exists("LDAP://" + dn))
			{
				MessageBox.Show("The container " + dn + " could not be found.", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CWAAShare.PREFERENCES_KEY))
			{
				key.SetValue(OFFLINE_GPO_CONTAINER_VALUE, dn);
			}
		}

		[DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern bool LookupAccountSid(string systemName, byte[] sid, StringBuilder name, ref int nameLength, StringBuilder domain, ref int domainLength, out int use);

		private const int SidTypeGroup = 2;
		private const int SidTypeAlias = 4;
		private const int SidTypeWellKnownGroup = 5;

		private static Action<object, bool> _setBoxedBool;

		/// <summary>
		/// The account name ("DOMAIN\name") of a SID as the domain controller resolves it, or the SID
		/// itself when it can't be resolved. When isGroup is a boxed bool, true is written into that
		/// same box for groups and aliases, false otherwise.
		/// </summary>
		public string StringSIDToAccountName(string dc, string sid, ValueType isGroup)
		{
			SecurityIdentifier identifier = new SecurityIdentifier(sid);
			string accountName = sid;
			bool group = false;
			try
			{
				byte[] binary = new byte[identifier.BinaryLength];
				identifier.GetBinaryForm(binary, 0);
				StringBuilder name = new StringBuilder(256);
				StringBuilder domain = new StringBuilder(256);
				int nameLength = name.Capacity, domainLength = domain.Capacity, use;
				if (LookupAccountSid(string.IsNullOrEmpty(dc) ? null : dc, binary, name, ref nameLength, domain, ref domainLength, out use))
				{
					accountName = domain.Length == 0 ? name.ToString() : domain + "\\" + name;
					group = use == SidTypeGroup || use == SidTypeAlias || use == SidTypeWellKnownGroup;
				}
			}
			catch (Exception)
			{
				// No LSA here (advapi32 missing): the local translation is the fallback.
				try
				{
					accountName = identifier.Translate(typeof(NTAccount)).Value;
				}
				catch (Exception)
				{
				}
			}

			if (isGroup is bool)
			{
				if (_setBoxedBool == null)
				{
					DynamicMethod method = new DynamicMethod("SetBoxedBool", null, new Type[] { typeof(object), typeof(bool) }, typeof(CWSecurityHelper).Module);
					ILGenerator il = method.GetILGenerator();
					il.Emit(OpCodes.Ldarg_0);
					il.Emit(OpCodes.Unbox, typeof(bool));
					il.Emit(OpCodes.Ldarg_1);
					il.Emit(OpCodes.Stind_I1);
					il.Emit(OpCodes.Ret);
					_setBoxedBool = (Action<object, bool>)method.CreateDelegate(typeof(Action<object, bool>));
				}
				_setBoxedBool(isGroup, group);
			}
			return accountName;
		}

		/// <summary>
		/// The text of an access mask: for a whole object "Full Control", "Read", "Write" or the
		/// rights one by one; for an object type (a property, class or extended right named by its
		/// GUID) e.g. "Read Name", "Create User objects" or the right's name.
		/// </summary>
		public string ParsePermissionString(string dc, int mask, string objTypeGuid, string inhObjTypeGuid, string schemaClass)
		{
			ActiveDirectoryRights rights = (ActiveDirectoryRights)mask;
			if (!string.IsNullOrEmpty(objTypeGuid))
			{
				string name = GetGuidName(dc, objTypeGuid);
				switch (rights)
				{
					case ActiveDirectoryRights.CreateChild:
						return "Create " + name + " objects";
					case ActiveDirectoryRights.DeleteChild:
						return "Delete " + name + " objects";
					case ActiveDirectoryRights.CreateChild | ActiveDirectoryRights.DeleteChild:
						return "Create/Delete " + name + " objects";
					case ActiveDirectoryRights.ReadProperty:
						return "Read " + name;
					case ActiveDirectoryRights.WriteProperty:
						return "Write " + name;
					case ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.WriteProperty:
						return "Read/Write " + name;
					case ActiveDirectoryRights.Self:
					case ActiveDirectoryRights.ExtendedRight:
						return name;
				}
				return RightsText(rights) + " (" + name + ")";
			}

			const ActiveDirectoryRights read = ActiveDirectoryRights.ReadControl | ActiveDirectoryRights.ListChildren | ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.ListObject;
			const ActiveDirectoryRights write = ActiveDirectoryRights.ReadControl | ActiveDirectoryRights.Self | ActiveDirectoryRights.WriteProperty;
			if ((rights & ActiveDirectoryRights.GenericAll) == ActiveDirectoryRights.GenericAll || rights == (ActiveDirectoryRights)0xF01FF)
				return "Full Control";
			if (rights == read || rights == ActiveDirectoryRights.GenericRead)
				return "Read";
			if (rights == write || rights == ActiveDirectoryRights.GenericWrite)
				return "Write";
			if (rights == (read | write))
				return "Read/Write";
			return RightsText(rights);
		}

		/// <summary>
		/// The rights of a mask one by one, in the order the Windows permissions editor lists them.
		/// </summary>
		private static string RightsText(ActiveDirectoryRights rights)
		{
			string[] names = { "List Contents", "Read All Properties", "Write All Properties", "Delete", "Delete Subtree", "Read Permissions", "Modify Permissions", "Modify Owner", "All Validated Writes", "All Extended Rights", "Create All Child Objects", "Delete All Child Objects", "List Object", "Synchronize", "Access System Security" };
			ActiveDirectoryRights[] bits = { ActiveDirectoryRights.ListChildren, ActiveDirectoryRights.ReadProperty, ActiveDirectoryRights.WriteProperty, ActiveDirectoryRights.Delete, ActiveDirectoryRights.DeleteTree, ActiveDirectoryRights.ReadControl, ActiveDirectoryRights.WriteDacl, ActiveDirectoryRights.WriteOwner, ActiveDirectoryRights.Self, ActiveDirectoryRights.ExtendedRight, ActiveDirectoryRights.CreateChild, ActiveDirectoryRights.DeleteChild, ActiveDirectoryRights.ListObject, ActiveDirectoryRights.Synchronize, ActiveDirectoryRights.AccessSystemSecurity };
			List<string> parts = new List<string>();
			for (int i = 0; i < bits.Length; i++)
			{
				if ((rights & bits[i]) == bits[i])
					parts.Add(names[i]);
			}
			return parts.Count == 0 ? "Special" : string.Join(", ", parts.ToArray());
		}

		/// <summary>
		/// Where an entry applies, from its ACE flags: the object only, the object and its children
		/// or descendants, or (with an inherited object type) the descendant objects of that class.
		/// </summary>
		public string ParseAppliesToString(string dc, int aceFlags, string inhObjTypeGuid)
		{
			AceFlags flags = (AceFlags)(byte)aceFlags;
			if ((flags & AceFlags.ContainerInherit) == 0)
				return "This object only";

			bool inheritOnly = (flags & AceFlags.InheritOnly) != 0;
			bool childrenOnly = (flags & AceFlags.NoPropagateInherit) != 0;
			if (!string.IsNullOrEmpty(inhObjTypeGuid))
				return (childrenOnly ? "Child " : "Descendant ") + GetGuidName(dc, inhObjTypeGuid) + " objects";
			if (inheritOnly)
				return childrenOnly ? "Child objects only" : "All descendant objects";
			return childrenOnly ? "This object and all child objects" : "This object and all descendant objects";
		}

		private static Dictionary<string, string> _guidNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// The display name of a schema class, attribute, property set or extended right named by
		/// its GUID ("{...}"), looked up once per GUID on the domain controller; the GUID itself
		/// when the directory does not know it.
		/// </summary>
		private static string GetGuidName(string dc, string guidText)
		{
			lock (_guidNames)
			{
				string name;
				if (_guidNames.TryGetValue(guidText, out name))
					return name;

				name = guidText;
				try
				{
					Guid guid = new Guid(guidText);
					string prefix = string.IsNullOrEmpty(dc) ? "LDAP://" : "LDAP://" + dc + "/";
					using (DirectoryEntry rootDSE = new DirectoryEntry(prefix + "RootDSE"))
					{
						StringBuilder octets = new StringBuilder();
						foreach (byte b in guid.ToByteArray())
							octets.Append('\\').Append(b.ToString("x2"));
						using (DirectorySearcher schema = new DirectorySearcher(new DirectoryEntry(prefix + rootDSE.Properties["schemaNamingContext"].Value), "(schemaIDGUID=" + octets + ")", new string[] { "lDAPDisplayName" }))
						using (DirectorySearcher rights = new DirectorySearcher(new DirectoryEntry(prefix + "CN=Extended-Rights," + rootDSE.Properties["configurationNamingContext"].Value), "(rightsGuid=" + guid.ToString("D") + ")", new string[] { "displayName" }))
						{
							SearchResult result = schema.FindOne();
							if (result != null)
								name = result.Properties["lDAPDisplayName"][0].ToString();
							else if ((result = rights.FindOne()) != null)
								name = result.Properties["displayName"][0].ToString();
						}
					}
				}
				catch (Exception)
				{
				}
				_guidNames[guidText] = name;
				return name;
			}
		}

		/// <summary>
		/// Saves the access rules (DACL, as SDDL) of a container and of every object below it to an
		/// XML file that RestoreSecurityPolicy reads back.
		/// </summary>
		public void BackupSecurityPolicy()
		{
			string rootDN;
			using (DirectoryEntry rootDSE = new DirectoryEntry("LDAP://RootDSE"))
				rootDN = Convert.ToString(rootDSE.Properties["defaultNamingContext"].Value);
			rootDN = Interaction.InputBox("Distinguished name of the container whose security is backed up (with all objects below it):", "Backup Security", rootDN, -1, -1).Trim();
			if (rootDN.Length == 0)
				return;

			string fileName;
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Security backup (*.xml)|*.xml";
				dialog.FileName = "SecurityBackup.xml";
				if (dialog.ShowDialog() != DialogResult.OK)
					return;
				fileName = dialog.FileName;
			}

			List<KeyValuePair<string, string>> objects = new List<KeyValuePair<string, string>>();
			using (DirectoryEntry root = new DirectoryEntry("LDAP://" + rootDN))
			using (DirectorySearcher searcher = new DirectorySearcher(root, "(objectClass=*)", new string[] { "distinguishedName", "nTSecurityDescriptor" }, SearchScope.Subtree))
			{
				searcher.PageSize = 500;
				searcher.SecurityMasks = SecurityMasks.Dacl;
				foreach (SearchResult result in searcher.FindAll())
				{
					if (result.Properties["nTSecurityDescriptor"].Count == 0)
						continue;
					RawSecurityDescriptor sd = new RawSecurityDescriptor((byte[])result.Properties["nTSecurityDescriptor"][0], 0);
					objects.Add(new KeyValuePair<string, string>(result.Properties["distinguishedName"][0].ToString(), sd.GetSddlForm(AccessControlSections.Access)));
				}
			}
			WriteSecurityPolicy(fileName, rootDN, objects);
			MessageBox.Show("The security of " + objects.Count + " objects was saved to " + fileName + ".", "Backup Security", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Writes the access rules of a backup file back to the objects it names.
		/// </summary>
		public void RestoreSecurityPolicy()
		{
			string fileName;
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Security backup (*.xml)|*.xml";
				if (dialog.ShowDialog() != DialogResult.OK)
					return;
				fileName = dialog.FileName;
			}

			string rootDN;
			List<KeyValuePair<string, string>> objects = ReadSecurityPolicy(fileName, out rootDN);
			if (MessageBox.Show("Restore the security of " + objects.Count + " objects under " + rootDN + "?", "Restore Security", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				return;

			List<string> failed = new List<string>();
			foreach (KeyValuePair<string, string> item in objects)
			{
				try
				{
					using (DirectoryEntry entry = new DirectoryEntry("LDAP://" + item.Key))
					{
						entry.Options.SecurityMasks = SecurityMasks.Dacl;
						ActiveDirectorySecurity sd = entry.ObjectSecurity;
						sd.SetSecurityDescriptorSddlForm(item.Value, AccessControlSections.Access);
						entry.ObjectSecurity = sd;
						entry.CommitChanges();
					}
				}
				catch (Exception ex)
				{
					failed.Add(item.Key + ": " + ex.Message);
				}
			}
			MessageBox.Show("Restored " + (objects.Count - failed.Count) + " of " + objects.Count + " objects." + (failed.Count > 0 ? "\n\n" + string.Join("\n", failed.ToArray()) : ""), "Restore Security", MessageBoxButtons.OK, failed.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
		}

		/// <summary>
		/// The backup file: &lt;SecurityPolicy root="DN"&gt;&lt;Object dn="DN" sddl="..."/&gt;...
		/// </summary>
		public static void WriteSecurityPolicy(string fileName, string rootDN, List<KeyValuePair<string, string>> objects)
		{
			XElement root = new XElement("SecurityPolicy", new XAttribute("root", rootDN));
			foreach (KeyValuePair<string, string> item in objects)
				root.Add(new XElement("Object", new XAttribute("dn", item.Key), new XAttribute("sddl", item.Value)));
			root.Save(fileName);
		}

		public static List<KeyValuePair<string, string>> ReadSecurityPolicy(string fileName, out string rootDN)
		{
			XElement root = XElement.Load(fileName);
			if (root.Name != "SecurityPolicy")
				throw new FormatException(fileName + " is not a security backup file.");
			rootDN = (string)root.Attribute("root");
			List<KeyValuePair<string, string>> objects = new List<KeyValuePair<string, string>>();
			foreach (XElement item in root.Elements("Object"))
				objects.Add(new KeyValuePair<string, string>((string)item.Attribute("dn"), (string)item.Attribute("sddl")));
			return objects;
		}
	}
}
