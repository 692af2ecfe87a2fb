using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Security.AccessControl;
using System.Security.Principal;
using SolneLio.Active_Administrator.Active_Templates;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Security.Tests
{
    public class PermissionsTests
    {
        const string Admin = "S-1-5-21-1-2-3-500";
        const string Helpdesk = "S-1-5-21-1-2-3-1105";
        static readonly Guid UserClass = new Guid("bf967aba-0de6-11d0-a285-00aa003049e2");

        // Explicit full control, an inherited read, and an entry that the schema default also holds.
        static RawAcl Dacl()
        {
            return new RawSecurityDescriptor("D:(A;;0xf01ff;;;" + Admin + ")(A;CIID;RP;;;S-1-5-11)(D;;RC;;;S-1-5-18)").DiscretionaryAcl;
        }

        static RawAcl Defaults()
        {
            return new RawSecurityDescriptor("D:(D;;RC;;;S-1-5-18)").DiscretionaryAcl;
        }

        [Fact]
        public void PermissionRowsFollowTheInheritedAndDefaultFilters()
        {
            CWADPermissions permissions = new CWADPermissions();

            List<CWADPermissions.CWPerm> all = permissions.BuildPermList(Dacl(), Defaults(), null, "", "user", false, false);

            Assert.Equal(3, all.Count);
            Assert.Equal("Allow", all[0]._type);
            Assert.Equal(Admin, all[0]._SID);
            Assert.Equal("Full Control", all[0]._permission);
            Assert.Equal("This object only", all[0]._appliesTo);
            Assert.True(all[1]._inherited);
            Assert.Equal("Read All Properties", all[1]._permission);
            Assert.Equal("This object and all descendant objects", all[1]._appliesTo);
            Assert.Equal("Deny", all[2]._type);
            Assert.True(all[2]._default);

            Assert.Equal(2, permissions.BuildPermList(Dacl(), Defaults(), null, "", "user", true, false).Count);
            Assert.Equal(2, permissions.BuildPermList(Dacl(), Defaults(), null, "", "user", false, true).Count);
            Assert.Single(permissions.BuildPermList(Dacl(), Defaults(), null, "", "user", true, true));
        }

        [Fact]
        public void DeletingRulesRemovesOnlyTheChosenExplicitEntries()
        {
            RawAcl dacl = new RawSecurityDescriptor("D:(A;;RP;;;" + Helpdesk + ")(A;ID;RP;;;" + Helpdesk + ")(A;;GA;;;" + Admin + ")").DiscretionaryAcl;
            List<CWADPermissions.CWPerm> rows = new CWADPermissions().BuildPermList(dacl, null, null, "", "user", false, false);

            int removed = CWADPermissions.RemoveAces(dacl, new List<CWADPermissions.CWPerm> { rows[0], rows[1] });

            Assert.Equal(1, removed);
            Assert.Equal(2, dacl.Count);
            Assert.True(dacl[0].IsInherited);
            Assert.Equal(Admin, ((QualifiedAce)dacl[1]).SecurityIdentifier.Value);
        }

        [Fact]
        public void TemplateAceStringOfActiveTemplatesNamesTheEntryInTheDacl()
        {
            // The string as the Active Templates library writes it for a template permission.
            string ace = new ActiveDirectoryAccessRuleInfo(UserClass, Guid.Empty, AccessControlType.Allow,
                ActiveDirectoryRights.CreateChild | ActiveDirectoryRights.DeleteChild, ActiveDirectorySecurityInheritance.All).ToString();
            SecurityIdentifier trustee = new SecurityIdentifier(Helpdesk);

            ObjectAce made = (ObjectAce)CWADPermissions.MakeAce(ace, trustee);

            Assert.Equal(AceQualifier.AccessAllowed, made.AceQualifier);
            Assert.Equal((int)(ActiveDirectoryRights.CreateChild | ActiveDirectoryRights.DeleteChild), made.AccessMask);
            Assert.Equal(AceFlags.ContainerInherit, made.AceFlags);
            Assert.Equal(UserClass, made.ObjectAceType);

            RawAcl dacl = new RawAcl(GenericAcl.AclRevisionDS, 1);
            dacl.InsertAce(0, made);
            dacl.InsertAce(1, new CommonAce(AceFlags.None, AceQualifier.AccessAllowed, 0x10, trustee, false, null));
            List<KeyValuePair<string, QualifiedAce>> templateAces = new List<KeyValuePair<string, QualifiedAce>> { new KeyValuePair<string, QualifiedAce>("Helpdesk Users", made) };
            List<CWADPermissions.CWPerm> rows = new CWADPermissions().BuildPermList(dacl, null, templateAces, "", "organizationalUnit", false, false);

            Assert.Equal("Helpdesk Users", rows[0]._activeTemplate);
            Assert.Equal("{" + UserClass + "}", rows[0]._ObjectTypeGUID);
            Assert.Equal("", rows[1]._activeTemplate);
            Assert.True(CWADPermissions.ContainsAce(dacl, CWADPermissions.MakeAce(ace, trustee)));
        }

        [Fact]
        public void AccountLookupWritesIsGroupIntoTheCallersBox()
        {
            ValueType isGroup = true;

            // An account no directory knows: the SID comes back and it is no group.
            string name = new CWSecurityHelper().StringSIDToAccountName("", "S-1-5-21-9-9-9-4242", isGroup);

            Assert.Equal("S-1-5-21-9-9-9-4242", name);
            Assert.False((bool)isGroup);
        }

        [Fact]
        public void PermissionAndAppliesToTextFollowTheMaskAndFlags()
        {
            CWSecurityHelper helper = new CWSecurityHelper();

            Assert.Equal("Read", helper.ParsePermissionString("", 0x20094, "", "", "user"));
            Assert.Equal("Write", helper.ParsePermissionString("", 0x20028, "", "", "user"));
            Assert.Equal("Delete, Read Permissions", helper.ParsePermissionString("", 0x30000, "", "", "user"));
            Assert.Equal("This object only", helper.ParseAppliesToString("", 0x0, ""));
            Assert.Equal("All descendant objects", helper.ParseAppliesToString("", 0x0A, ""));
            Assert.Equal("This object and all child objects", helper.ParseAppliesToString("", 0x06, ""));
            Assert.Equal("Child objects only", helper.ParseAppliesToString("", 0x0E, ""));
        }
    }
}
