/*
 * Connects to one SQL Server through SMO and collects the names of its databases other than
 * master, model, msdb and tempdb. Callers set ServerName and either UseWindowsAuthentication or
 * UserName and Password before the action runs. ExecuteCore builds a SqlConnectionInfo from those
 * fields, wraps it in a ServerConnection and a Server, walks server.Databases and filters each
 * name through IsUserDatabase. Results land in DatabaseNames, which is cleared at the start of
 * every run, and Successful is set only once the loop finishes.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public class AsmSmoGetDatabasesAction : AsmAction
    {
        #region Private Member Field Declarations

        private string _ServerName;
        private string _Password;
        private string _UserName;
        /// <summary>
        /// When true, ExecuteCore turns on integrated security and ignores UserName and Password.
        /// </summary>
        private bool _UseWindowsAuthentication;
        /// <summary>
        /// The DatabaseNames getter hands out this same list, so a reference taken earlier sees it
        /// emptied and refilled on each run.
        /// </summary>
        List<string> _DatabaseNames = new List<string>();
        private System.ComponentModel.IContainer components;

        #endregion

        #region Public Constructors

        public AsmSmoGetDatabasesAction()
        {
            InitializeComponent();
        }

        public AsmSmoGetDatabasesAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Public Properties

        public List<string> DatabaseNames
        {
            get
            {
                return _DatabaseNames;
            }
        }

        public string ServerName
        {
            get
            {
                return _ServerName;
            }

            set
            {
                _ServerName = value;
            }
        }

        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
            }
        }

        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }

        public bool UseWindowsAuthentication
        {
            get
            {
                return _UseWindowsAuthentication;
            }
            set
            {
                _UseWindowsAuthentication = value;
            }
        }
        #endregion

        #region Public Methods

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            _DatabaseNames.Clear();

            SqlConnectionInfo connectionInfo = new SqlConnectionInfo();
            connectionInfo.UseIntegratedSecurity = _UseWindowsAuthentication;

            // Credentials are copied only for SQL authentication; with integrated security the
            // stored user name and password never reach the connection info.
            if (!_UseWindowsAuthentication)
            {
                connectionInfo.UserName = _UserName;
                connectionInfo.Password = _Password;
            }

            connectionInfo.ServerName = _ServerName;

            ServerConnection serverConn = new ServerConnection(connectionInfo);
            Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(serverConn);

            // Connection or login failures raised while enumerating propagate out of ExecuteCore,
            // so the Successful assignment below is not reached.
            foreach (Database db in server.Databases)
            {
                // Skip system databases
                if (IsUserDatabase(db.Name))
                {
                    _DatabaseNames.Add(db.Name);
                }
            }

            Successful = true;
        }

        private bool IsUserDatabase(string databaseName)
        {
            // Matching is case-insensitive: "MSDB" compares equal to "msdb" and returns false,
            // while "Sales" matches none of the four names and returns true.
            string[] databasesToExclude = { "master", "model", "msdb", "tempdb" };

            foreach (string dbToExclude in databasesToExclude)
            {
                if (String.Compare(dbToExclude, databaseName, true) == 0)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion


        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
