using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.Schema;
using SolneLio.Active_Administrator.Security.UI;
using Xunit;

namespace SolneLio.Active_Administrator.Security.Tests
{
    public class ToolbarActionsTests
    {
        /// <summary>
        /// Schema data made by the test: the classes that may be created below a class.
        /// </summary>
        sealed class Schema : ISchemaProvider
        {
            public string AskedServer;

            public ReadOnlyCollection<SchemaClass> GetPossibleInferiors(string serverName, string schemaName)
            {
                AskedServer = serverName;
                return new List<SchemaClass>
                {
                    new SchemaClass("User", "user", "User", Guid.NewGuid()),
                    new SchemaClass("Organizational-Unit", "organizationalUnit", "Organizational Unit", Guid.NewGuid())
                }.AsReadOnly();
            }

            public ReadOnlyCollection<SchemaClass> GetSchemas(string serverName) { throw new NotSupportedException(); }

            public ReadOnlyCollection<SchemaProperty> GetAllProperties(string serverName, string schemaName) { throw new NotSupportedException(); }

            public string MapSchemaGuidToDisplayName(string serverName, Guid schemaId) { throw new NotSupportedException(); }
        }

        [Fact]
        public void DomainRootOffersNewObjectsButNoDeleteMoveOrRename()
        {
            Schema schema = new Schema();
            ADObjectList list = new ADObjectList();
            list.Add(new ADObject("DC=corp", "domainDNS", "LDAP://dc1.corp.example/DC=corp,DC=example", false));

            ADObjectListActions actions = new ADObjectListActions(list, schema);

            Assert.Equal("dc1.corp.example", schema.AskedServer);
            Assert.True(actions.New);
            Assert.True(actions.User);
            Assert.True(actions.UserCopyFrom);
            Assert.True(actions.OrganizationalUnit);
            Assert.False(actions.Computer);
            Assert.False(actions.Delete);
            Assert.False(actions.Move);
            Assert.False(actions.Rename);
            Assert.False(actions.ResetPassword);
            Assert.True(actions.FindPermissions);
            Assert.True(actions.View);
        }

        [Fact]
        public void SeveralObjectsGetOnlyTheSharedActions()
        {
            ADObjectList list = new ADObjectList();
            list.Add(new ADObject("OU=A", "organizationalUnit", "LDAP://dc1/OU=A,DC=corp", false));
            list.Add(new ADObject("OU=B", "organizationalUnit", "LDAP://dc1/OU=B,DC=corp", false));

            ADObjectListActions actions = new ADObjectListActions(list, new Schema());

            Assert.True(actions.Delete);
            Assert.True(actions.Move);
            Assert.False(actions.Rename);
            Assert.False(actions.New);
            Assert.False(actions.Reports);
        }
    }
}
