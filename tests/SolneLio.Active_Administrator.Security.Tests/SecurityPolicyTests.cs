using System;
using System.Collections.Generic;
using System.IO;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Security.Tests
{
    public class SecurityPolicyTests
    {
        [Fact]
        public void BackupFileGivesBackTheAccessRulesOfEachObject()
        {
            string file = Path.GetTempFileName();
            try
            {
                List<KeyValuePair<string, string>> objects = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("OU=Sales,DC=corp,DC=example", "D:P(A;;GA;;;DA)"),
                    new KeyValuePair<string, string>("CN=Ann \"A\",OU=Sales,DC=corp,DC=example", "D:AI(A;CIID;RP;;;AU)")
                };

                CWSecurityHelper.WriteSecurityPolicy(file, "OU=Sales,DC=corp,DC=example", objects);
                string root;
                List<KeyValuePair<string, string>> read = CWSecurityHelper.ReadSecurityPolicy(file, out root);

                Assert.Equal("OU=Sales,DC=corp,DC=example", root);
                Assert.Equal(objects, read);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RestoringFromAnotherXmlFileIsRefused()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<ActiveTemplates />");
                string root;

                Assert.Throws<FormatException>(() => CWSecurityHelper.ReadSecurityPolicy(file, out root));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
