using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using Microsoft.CSharp;
using Xunit;

namespace SolneLio.Active_Administrator.Common.UI.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// Without a licence the action ends the process, so it runs in a small program of its own,
        /// built here against the console's assemblies (with the same NavigationManager seam as
        /// TestConsole). The program prints a line only if Execute returns.
        /// </summary>
        private const string Host = @"
class LicenceCheckHost
{
    static void Main()
    {
        typeof(SolneLio.Active_Administrator.Common.NavigationManager)
            .GetField(""_manager"", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
            .SetValue(null, System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(SolneLio.Active_Administrator.Common.NavigationManager)));
        string suffix = new SolneLio.Active_Administrator.Common.UI.CommonUI_CheckLicensingAction().Execute();
        System.Console.WriteLine(""started [title suffix: "" + suffix + ""]"");
        System.Environment.Exit(3);
    }
}";

        [Fact]
        public void WithoutLicenceTheConsoleDoesNotStart()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string exe = Path.Combine(dir, "LicenceCheckHost.exe");
            CompilerParameters options = new CompilerParameters(new[]
            {
                Path.Combine(dir, "SolneLio.Active_Administrator.Common.UI.dll"),
                Path.Combine(dir, "SolneLio.Active_Administrator.Common.dll"),
            }, exe);
            options.GenerateExecutable = true;
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options, Host);
            Assert.Empty(built.Errors);

            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.WorkingDirectory = dir;
            using (Process host = Process.Start(start))
            {
                bool exited = host.WaitForExit(60000);
                if (!exited)
                {
                    host.Kill();
                }
                Assert.True(exited);
                string output = host.StandardOutput.ReadToEnd();

                Assert.Equal(0, host.ExitCode);
                Assert.DoesNotContain("started", output);
            }
        }
    }
}
