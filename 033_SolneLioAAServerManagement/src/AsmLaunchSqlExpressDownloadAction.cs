using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Opens the download page of SQL Server Express for the given version (2005 or 2008) in the
    /// browser.
    /// </summary>
    public class AsmLaunchSqlExpressDownloadAction : AsmAction
    {
        public AsmLaunchSqlExpressDownloadAction()
        {
        }

        public AsmLaunchSqlExpressDownloadAction(IContainer container)
            : base(container)
        {
        }

        public AsmLaunchSqlExpressDownloadAction(string version)
        {
            _Version = version;
        }

        private string _Version;

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            string url = _Version == "2005" ? AsmLocalConfiguration.Current.SqlExpressDLUrl : AsmLocalConfiguration.Current.Sql2008ExpressDLUrl;
            Process.Start(url);
            Successful = true;
        }
    }
}
