using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SolneLio.AA.ServerManagement.Tests
{
    public class CommandLineTests
    {
        private static List<string> Run(params string[] arguments)
        {
            AsmAction.CommandLineArguments.Clear();
            AsmAction.CommandLineArguments.AddRange(arguments);
            return MessageBoxes.Collect(() => new AsmCommandLineManager().ExecuteCommandLine());
        }

        [Fact]
        public void AnUnknownSwitchShowsTheSupportedCommands()
        {
            List<string> boxes = Run("/XYZ");

            string help = Assert.Single(boxes);
            Assert.StartsWith("Supported commands", help);
            Assert.Contains("/R4xA [ComputerName]", help);
        }

        [Fact]
        public void SwitchesAreMatchedWhateverTheirCase()
        {
            // Without the computer name the 4.x agent handler answers with its own usage text.
            List<string> boxes = Run("/r4xa");

            Assert.Equal("Example: \n\n Asm /R4xA [ComputerName]", Assert.Single(boxes));
        }

        [Fact]
        public void SetDbConnStringWithoutTheServerWritesNoConnection()
        {
            string file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml");
            File.Delete(file);

            List<string> boxes = Run("/SETDBCONNSTRING", "/databasename=ActiveAdministrator");

            Assert.Contains("/SetDbConnString", Assert.Single(boxes));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void AnAgentPackageThatCannotBeUnpackedIsNotReportedAsInstalled()
        {
            string package = Path.GetTempFileName();
            AsmUpdateServiceAgentAction action = new AsmUpdateServiceAgentAction();
            action.SavePreviousVersion = false;
            action.CabFile = package;

            Assert.Single(MessageBoxes.Collect(action.Execute));
            Assert.False(action.Successful);
            File.Delete(package);
        }

        [Fact]
        public void ARemovalNamesItsComputerByTheSecondArgument()
        {
            // Two arguments are required; a third one makes the handler show its usage instead.
            List<string> boxes = Run("/RA", "DC01", "DC02");

            Assert.Equal("Example: \n\n Asm /RA [ComputerName]", Assert.Single(boxes));
        }
    }
}
