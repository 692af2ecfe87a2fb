using System.Text;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Group_Policy.Tests
{
    /// <summary>
    /// GPO browser: the SYSVOL version of a GPO (GPT.INI) and its loopback mode (Registry.pol).
    /// </summary>
    public class GpoBrowserTests
    {
        [Fact]
        public void GptIniVersionSplitsIntoComputerAndUserVersions()
        {
            string gptIni = "[Other]\r\nVersion=7\r\n[General]\r\ndisplayName=New Group Policy Object\r\nVersion=196613\r\n";

            int version = CWGPOList.CWGroupPolicyObject.ReadGptIniVersion(gptIni);

            Assert.Equal(196613, version);
            Assert.Equal("Computer: 5, User: 3", CWGPOList.CWGroupPolicyObject.FormatRevision(version));
        }

        [Fact]
        public void LoopbackModeIsReadFromRegistryPol()
        {
            byte[] pol = Pol(Entry(@"Software\Policies\Microsoft\Windows\Control Panel", "NoDesktop", 4, 1), Entry(@"Software\Policies\Microsoft\Windows\System", "UserPolicyMode", 4, 2));

            Assert.Equal(2, CWGPOList.CWGroupPolicyObject.ReadLoopbackMode(pol));
            Assert.Equal("Replace", CWGPOList.CWGroupPolicyObject.LoopbackModeString(2));
            Assert.Equal(0, CWGPOList.CWGroupPolicyObject.ReadLoopbackMode(Pol(Entry(@"Software\Policies\Microsoft\Windows\System", "Other", 4, 1))));
        }

        // A Registry.pol file: "PReg", version 1, then [key;value;type;size;data] in UTF-16.
        private static byte[] Pol(params byte[][] entries)
        {
            System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte>(Encoding.ASCII.GetBytes("PReg"));
            bytes.AddRange(System.BitConverter.GetBytes(1));
            foreach (byte[] entry in entries)
                bytes.AddRange(entry);
            return bytes.ToArray();
        }

        private static byte[] Entry(string key, string value, int type, int data)
        {
            System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte>();
            bytes.AddRange(Encoding.Unicode.GetBytes("[" + key + "\0;" + value + "\0;"));
            bytes.AddRange(System.BitConverter.GetBytes(type));
            bytes.AddRange(Encoding.Unicode.GetBytes(";"));
            bytes.AddRange(System.BitConverter.GetBytes(4));
            bytes.AddRange(Encoding.Unicode.GetBytes(";"));
            bytes.AddRange(System.BitConverter.GetBytes(data));
            bytes.AddRange(Encoding.Unicode.GetBytes("]"));
            return bytes.ToArray();
        }
    }
}
