using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Checks the account an audit agent uses for the audit database: a SQL login must open the
    /// database, a Windows account must sign in with its password.
    /// </summary>
    public class AsmValidateSqlAccountAction : AsmAction
    {
        public AsmValidateSqlAccountAction()
        {
        }

        public AsmValidateSqlAccountAction(IContainer container)
            : base(container)
        {
        }

        public AsmSqlAuthenticationType AuthenticationType { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            if (AuthenticationType == AsmSqlAuthenticationType.Sql)
            {
                SqlConnectionStringBuilder builder = AsmDataConnectionString.GetConnectionString();
                builder.IntegratedSecurity = false;
                builder.UserID = Username;
                builder.Password = Password;

                if (!AsmDataConnectionString.TestDatabaseConnection(builder.ConnectionString))
                {
                    MessageBox.Show(string.Format("Unable to connect to the database {0} on {1} with the SQL account {2}. Please check the user name and password and try again.", builder.InitialCatalog, builder.DataSource, Username), AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (!AsmUtility.ValidateWindowsUserAccount(Username, Password))
            {
                MessageBox.Show("Invalid Audit Agent username or password. Please retype the user and password and try again.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Successful = true;
        }
    }
}
