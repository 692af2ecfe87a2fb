/*
 * Holds, as static state, the values the wizard pages gather: passwords, shrink settings, script
 * file name, new size, maintenance flags and security mode. Each operation method reads those
 * fields at the moment it is called and passes them, with the caller's BackgroundWorkerExt, to one
 * shared DBLibrary instance. The matching settings must therefore be assigned before an operation
 * method runs, or it uses the defaults (0, "", false). The Register methods hand event handlers to
 * whichever instance Lib holds at registration time.
 */
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;

using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

using SolneLio.Common.DbLibrary;
using SolneLio.Common.DbLibrary.Helper_Classes;

namespace SolneLio.Common.DbWizard.Utility_Classes
{
    public static class DatabaseMgr
    {
        #region Public enums
        /// <summary>
        /// Explicit values start at 1, so default(EstablishConnectionModes), which is 0, matches no
        /// named member.
        /// </summary>
        public enum EstablishConnectionModes
        {
            ConnectImmediate = 1,
            ConnectImmediateServerOnly = 2,
            NoConnectionRequired = 3,
        }
        #endregion

        #region Private Members

        /// <summary>
        /// The single library instance that every operation and event registration below goes
        /// through; replacing it through Lib affects all later calls.
        /// </summary>
        static DBLibrary _databaseLib = new DBLibrary();

        /// <summary>
        /// Left at the enum's default value until ShrinkMethod is assigned.
        /// </summary>
        private static Microsoft.SqlServer.Management.Smo.ShrinkMethod _shrinkMethod;
        private static string _fileName = "";
        private static string _saPassword = "";
        private static string _oldPassword = "";
        /// <summary>
        /// Passed to ShrinkDatabase unchanged; no range check is made here.
        /// </summary>
        private static int _shrinkPercentage = 0;
        /// <summary>
        /// Passed to IncreaseDatabaseSize unchanged; no range check is made here.
        /// </summary>
        private static int _newDatabaseSize = 0;
        /// <summary>
        /// Starts false, so ChangeSecurityMode picks Mixed unless SetIntegratedSecurityMode was
        /// called first.
        /// </summary>
        private static bool _integratedSecurityMode = false;
        private static string _configurationFile = "";
        private static bool _rebuildIndexes = false;
        private static bool _resetIdentityColumns = false;
        private static bool _performConsistencyChecks = false;

        #endregion

        #region Public Properties

        public static DBLibrary Lib
        {
            get { return _databaseLib; }
            set { _databaseLib = value; }
        }

        public static Microsoft.SqlServer.Management.Smo.ShrinkMethod ShrinkMethod
        {
            set { _shrinkMethod = value; }
            get { return _shrinkMethod; }
        }

        public static string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public static string ConfigurationFile
        {
            get { return _configurationFile; }
            set { _configurationFile = value; }
        }

        public static string SAPassword
        {
            get { return _saPassword; }
            set { _saPassword = value; }
        }

        public static string OldSAPassword
        {
            get { return _oldPassword; }
            set { _oldPassword = value; }
        }

        public static int ShrinkPercentage
        {
            get { return _shrinkPercentage; }
            set { _shrinkPercentage = value; }
        }

        public static int NewDatabaseSize
        {
            get { return _newDatabaseSize; }
            set { _newDatabaseSize = value; }
        }

        public static bool RebuildIndexes
        {
            get { return _rebuildIndexes; }
            set { _rebuildIndexes = value; }
        }

        public static bool ResetIdentityColumns
        {
            get { return _resetIdentityColumns; }
            set { _resetIdentityColumns = value; }
        }

        public static bool PerformConsistencyChecks
        {
            get { return _performConsistencyChecks; }
            set { _performConsistencyChecks = value; }
        }

        #endregion

        /// <summary>
        /// The two setters only record the choice; nothing reaches the server until
        /// ChangeSecurityMode runs.
        /// </summary>
        public static void SetIntegratedSecurityMode()
        {
            _integratedSecurityMode = true;
        }

        public static void SetMixedSecurityMode()
        {
            _integratedSecurityMode = false;
        }

        public static void CreateDatabase(BackgroundWorkerExt backgroundWorkerExt)
        {
            Lib.CreateDatabase(backgroundWorkerExt);
        }

        public static void RunShellCommands(BackgroundWorkerExt backgroundWorkerExt)
        {
            Lib.RunShellCommands(backgroundWorkerExt);
        }
        public static void ChangeSAPassword(BackgroundWorkerExt backgroundWorkerExt)
        {
            // The old password goes first and the new one second, both taken from the fields at
            // call time.
            Lib.ChangeSAPassword(_oldPassword, _saPassword, backgroundWorkerExt);
        }

        public static void PerformDatabaseMaintenance(BackgroundWorkerExt backgroundWorkerExt)
        {
            // The argument order is consistency checks, identity reset, index rebuild, which is
            // not the order the properties are declared in.
            Lib.PerformDatabaseMaintenance(_performConsistencyChecks, _resetIdentityColumns, _rebuildIndexes, backgroundWorkerExt);
        }

        public static void IncreaseDatabaseSize(BackgroundWorkerExt backgroundWorkerExt)
        {
            Lib.IncreaseDatabaseSize(_newDatabaseSize, backgroundWorkerExt);
        }

        public static void ChangeSecurityMode(BackgroundWorkerExt backgroundWorkerExt)
        {
            // The last call to SetIntegratedSecurityMode or SetMixedSecurityMode decides the mode
            // sent here.
            if (_integratedSecurityMode == true)
            {
                Lib.ChangeServerLoginMode(ServerLoginMode.Integrated, backgroundWorkerExt);
            }
            else
            {
                Lib.ChangeServerLoginMode(ServerLoginMode.Mixed, backgroundWorkerExt);
            }
        }

        public static void ShrinkDatabase(BackgroundWorkerExt backgroundWorkerExt)
        {
            Lib.ShrinkDatabase(_shrinkPercentage, _shrinkMethod, backgroundWorkerExt);
        }

        public static void RunSQLScript(BackgroundWorkerExt backgroundWorkerExt)
        {
            // Runs the script named by FileName; with no assignment this passes "".
            Lib.RunSQLScript(_fileName, backgroundWorkerExt);
        }

        /// <summary>
        /// These four only forward to the current library instance, so handlers registered before
        /// Lib is replaced are not carried over by this class.
        /// </summary>
        public static void RegisterOnSqlInfoEvent(SqlInfoMessageEventHandler handler)
        {
            _databaseLib.RegisterOnSqlInfoEvent(handler);
        }

        public static void RegisterServerMessageEvent(ServerMessageEventHandler handler)
        {
            _databaseLib.RegisterServerMessageEvent(handler);
        }

        public static void RegisterStateChangeEvent(StateChangeEventHandler handler)
        {
            _databaseLib.RegisterStateChangeEvent(handler);
        }

        public static void RegisterStatementExecutedEvent(StatementEventHandler handler)
        {
            _databaseLib.RegisterStatementExecutedEvent(handler);
        }
        
    }
}
