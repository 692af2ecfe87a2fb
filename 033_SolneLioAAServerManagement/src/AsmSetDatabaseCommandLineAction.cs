using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// /SETDBCONNSTRING /databasename= /source= [/username= /password=]: writes the audit database
    /// connection to ActiveAdministrator.xml. Without a user name the connection uses Windows
    /// authentication.
    /// </summary>
    public class AsmSetDatabaseCommandLineAction : AsmCommandLineAction
    {
        public AsmSetDatabaseCommandLineAction()
        {
        }

        public AsmSetDatabaseCommandLineAction(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Reads the "/name=value" arguments into a dictionary keyed by the upper-case name; for
        /// example "/source=SRV01" gives "/SOURCE" = "SRV01". Arguments without '=' are left out.
        /// </summary>
        public static Dictionary<string, string> GetSwitchValues(IEnumerable<string> arguments)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string argument in arguments)
            {
                int separator = argument.IndexOf('=');
                if (separator > 0)
                    values[argument.Substring(0, separator).ToUpper()] = argument.Substring(separator + 1);
            }
            return values;
        }


        protected override void ExecuteCommandLine()
        {
            base.ExecuteCommandLine();

            Dictionary<string, string> values = GetSwitchValues(CommandLineArguments);

            string source, databaseName, userName, password;
            values.TryGetValue("/SOURCE", out source);
            values.TryGetValue("/DATABASENAME", out databaseName);
            values.TryGetValue("/USERNAME", out userName);
            values.TryGetValue("/PASSWORD", out password);

            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(databaseName))
            {
                string message = "Example: \n\n Asm /SetDbConnString /databasename=[Database] /source=[Server] /username=[User] /password=[Password]";
                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AsmDataConnectionString.DatabaseServer = source;
            AsmDataConnectionString.DatabaseName = databaseName;
            AsmDataConnectionString.DatabaseUsername = userName;
            AsmDataConnectionString.DatabasePassword = password;
            AsmDataConnectionString.IntegratedSecurity = string.IsNullOrEmpty(userName);
            AsmDataConnectionString.Save();
            Successful = true;
        }
    }
}
