/*
 * Wraps SQL Server Management Objects work for one server connection: listing servers and
 * databases, connecting, creating, attaching, detaching, dropping, shrinking and maintaining a
 * database, and saving or reading connection settings in the registry. Connect must run first,
 * because it fills the shared connection, server and database fields that the database methods
 * read; CreateDatabase later replaces the database field with the newly created one.
 * CreateDatabase drives a configuration-driven sequence: it creates the database and its files,
 * runs SQL scripts, loads CSV data, creates directory groups with logins and users, builds roles,
 * stores the connection in the registry and runs shell commands. Failures are written to the event
 * log and rethrown, and long steps report progress through the supplied background worker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using SolneLio.Common.DbLibrary.Configuration_Schema;
using SolneLio.Common.DbLibrary.Services;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbLibrary.Exceptions;
using SolneLio.Common.DbLibrary.Properties;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Common.DbLibrary
{
    public class DBLibrary
    {
        #region Fields

        private const string IniFileDatabaseSection = "Database";
        private const string IniFileDatabaseKey = "RegKey";

        public string ConfigurationFile = "";

        #region Microsoft SQL Objects

        // Current Connections
        private ServerConnection _currentConnection;
        /// <summary>
        /// Connect fills _currentServer and _currentDatabase, and CreateDatabase swaps
        /// _currentDatabase for the new database, so later calls such as RunSQLScript and
        /// ResetDatabaseSecurity act on whichever database was set last.
        /// </summary>
        private Server _currentServer;
        private Database _currentDatabase;

        #endregion

        #region Service Objects

        // Service Objects
        private DirectoryServices _directoryServices;
        /// <summary>
        /// _directoryServices is used only to create groups; _smoServices carries out the server
        /// operations that these methods delegate to.
        /// </summary>
        private SmoServices _smoServices;

        #endregion

        #region Parameter Objects

        // Create Database Parameters
        private ConnectionParams _connectionParams;
        private CreateDatabaseParams _createDatabaseParams;
        /// <summary>
        /// _configurationParams is not created by the constructor and stays null until the
        /// ConfigurationParams property is set; CreateDatabase refuses to run without it.
        /// </summary>
        private ConfigurationParams _configurationParams;

        #endregion

        #region Operation-Specific Objects

        // Storage Objects
        private Dictionary<string, string> _roleMembers;

        // Detach/Attach and Offline Objects
        private DatabaseUserAccess _userMode;

        // SQL Machine Name
        private string _sqlMachineName;

        // Exception Flags
        private bool _databaseExists;

        #endregion


        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Builds the service helpers, empty connection and creation parameter objects and the role
        /// map; the configuration is left for the caller to assign.
        /// </summary>
        public DBLibrary()
        {
            EventLogger.AppendJournal("Initializing DBLibrary");

            _directoryServices = new DirectoryServices();
            _smoServices = new SmoServices();

            _connectionParams = new ConnectionParams();
            _createDatabaseParams = new CreateDatabaseParams();

            _roleMembers = new Dictionary<string, string>();
        }

        #endregion

        #region Accessor Methods

        /// <summary>
        /// Replacing this object affects the next Connect, CreateDatabase, registry save and
        /// argument substitution, since each of them reads the field at call time.
        /// </summary>
        public ConnectionParams ConnectionParams
        {
            get { return _connectionParams; }
            set { _connectionParams = value; }
        }

        /// <summary>
        /// Holds the paths, sizes, group options and registry location that CreateDatabase and
        /// CreateGroups read.
        /// </summary>
        public CreateDatabaseParams CreateDatabaseParams
        {
            get { return _createDatabaseParams; }
            set { _createDatabaseParams = value; }
        }

        /// <summary>
        /// Supplies the scripts, table inserts, groups, roles, overrides and shell commands that
        /// CreateDatabase walks; it stays null until assigned.
        /// </summary>
        public ConfigurationParams ConfigurationParams
        {
            get { return _configurationParams; }
            set { _configurationParams = value; }
        }

        /// <summary>
        /// Connect sets this from the part of the server name before any backslash; SqlHostIsRemote
        /// and SqlHostIsDomainController compare against it, so a value set here by hand replaces
        /// the one Connect derived.
        /// </summary>
        public string SqlMachineName
        {
            get { return _sqlMachineName; }
            set { _sqlMachineName = value; }
        }

        #endregion

        #region Public Methods

        #region Database Server Methods

        /// <summary>
        /// Returns whatever server list the SMO helper reports; a failure is logged to the event
        /// log and rethrown.
        /// </summary>
        public List<string> EnumServers()
        {
            try
            {
                EventLogger.AppendJournal("Enumerating SQL servers.");
                return _smoServices.EnumServers();
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }

        }


        /// <summary>
        /// An empty server name is rejected before any network work; the ArgumentException is
        /// caught by the same try block, logged and rethrown like any other failure.
        /// </summary>
        public List<string> EnumDatabases(string serverName)
        {
            try
            {
                if (serverName == "")
                    throw new ArgumentException("EnumDatabases() was passed an invalid argument", "server_name");

                EventLogger.AppendJournal("Enumerating databases: " + serverName);
                return _smoServices.EnumDatabases(serverName);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Works like the integrated overload but passes SQL login credentials; the journal line
        /// shows the user name and puts a placeholder where the password would be, so the password
        /// is not written to the log.
        /// </summary>
        public List<string> EnumDatabases(string serverName, string userName, string password)
        {
            try
            {
                if (serverName == "")
                    throw new ArgumentException("EnumDatabases() was passed an invalid argument", "server_name");

                EventLogger.AppendJournal("Enumerating databases using Sql authentication: " + serverName + "(" + userName + "," + "<hidden>" + "}");
                return _smoServices.EnumDatabases(serverName, userName, password);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        #endregion
        #region Connection Methods

        /// <summary>
        /// Must run before the database methods. It opens the connection in ExecuteSql mode,
        /// resolves the server and the database named in ConnectionParams on that connection, then
        /// derives the machine name. If a step throws, the fields assigned by earlier steps keep
        /// their new values.
        /// </summary>
        public void Connect()
        {
            try
            {
                // ExecuteSql mode makes statements run on the server rather than only being
                // captured.
                _currentConnection = _smoServices.Connect(_connectionParams, SqlExecutionModes.ExecuteSql);
                _currentServer = _smoServices.GetServer(_currentConnection);
                _currentDatabase = _smoServices.GetDatabase(_currentConnection, _connectionParams.DatabaseName);

                // This depends on _currentServer having been set two lines above.
                _sqlMachineName = this.GetSqlMachineName();
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Hands the current connection to the SMO helper to close. The connection, server and
        /// database fields keep their references afterwards, so the event methods below still find
        /// a non-null connection.
        /// </summary>
        public void DropConnection()
        {
            try
            {
                _smoServices.DropConnection(_currentConnection);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        #endregion
        #region Drop/Attach/Detach Methods

        /// <summary>
        /// Progress jumps to 50 percent before the drop, and the helper does the rest. The name
        /// comes from _currentDatabase, so Connect or CreateDatabase must have set it.
        /// </summary>
        public void DropDatabase(BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(50, Resources.DroppingColon + _currentDatabase.Name, backgroundWorkerExt);
                _smoServices.DropDatabase(_currentServer, _currentDatabase.Name, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Variant with no progress reporting, for callers that have no background worker.
        /// </summary>
        public void DropDatabase()
        {
            try
            {
                _smoServices.DropDatabase(_currentServer, _currentDatabase.Name);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Runs the selected steps in a fixed order: consistency checks, identity reset, index
        /// check, index rebuild. The index check runs when either consistency checks or index
        /// rebuilding was requested. When any step is selected, the database is put into
        /// single-user access first and returned to its earlier mode afterwards. With all three
        /// flags false, nothing is touched.
        /// </summary>
        public void PerformDatabaseMaintenance(bool performConsistencyChecks, bool resetIdentityColumns, bool rebuildIndexes, BackgroundWorkerExt backgroundWorkerExt)
        {
            // Records whether single-user mode was actually applied, so the catch block restores
            // access only after it has changed. If reading the original mode fails, the flag stays
            // false and no restore is attempted.
            bool singleUserModeSet = false;
            try
            {
                if (performConsistencyChecks || resetIdentityColumns || rebuildIndexes)
                {
                    // The original mode is kept in the _userMode field before it changes, so both
                    // the normal path and the catch block can restore it.
                    _userMode = _smoServices.GetUserAccessMode(_currentDatabase, backgroundWorkerExt);

                    // Set the database into restricted access mode for execution below - this is verbose outside the
                    // detach/attach operation to ensure proper database configuration is take place for other processes it 
                    // may impact
                    ReportProgress.Update("Set User Access Mode", backgroundWorkerExt);
                    // Single-user access keeps other sessions out while checks, identity resets
                    // and index work run.
                    _smoServices.SetUserAccessMode(_currentDatabase, DatabaseUserAccess.Single, backgroundWorkerExt);
                    singleUserModeSet = true;
                }

                if (performConsistencyChecks)
                {
                    ReportProgress.Update(Resources.PerformConsistencyChecks, backgroundWorkerExt);
                    _smoServices.PerformConsistencyChecks(_currentDatabase, backgroundWorkerExt);
                }

                if (resetIdentityColumns)
                {
                    ReportProgress.Update(Resources.ResetIdentityColumns, backgroundWorkerExt);
                    _smoServices.ResetIdentityColumns(_currentDatabase, backgroundWorkerExt);
                }

                // Example: performConsistencyChecks true and rebuildIndexes false still checks the
                // indexes but skips the rebuild.
                if (rebuildIndexes || performConsistencyChecks)
                {
                    ReportProgress.Update(Resources.CheckIndexes, backgroundWorkerExt);
                    _smoServices.CheckTableIndexes(_currentDatabase, backgroundWorkerExt);
                }

                if (rebuildIndexes)
                {
                    ReportProgress.Update(Resources.RebuildIndexes, backgroundWorkerExt);
                    _smoServices.RebuildTableIndexes(_currentDatabase, backgroundWorkerExt);
                }

                if (performConsistencyChecks || resetIdentityColumns || rebuildIndexes)
                {
                    // Return the database to its original access mode
                    ReportProgress.Update("Restore User Access Mode", backgroundWorkerExt);
                    // Normal-path restore. It runs under the same condition that set single-user
                    // mode, so the two always pair up.
                    _smoServices.SetUserAccessMode(_currentDatabase, _userMode, backgroundWorkerExt);
                }
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);

                // Return the database to its original access mode if a task failed
                if (singleUserModeSet)
                {
                    // A failure while restoring is only logged, so the caller receives the
                    // original maintenance exception rather than the restore error.
                    try
                    {
                        _smoServices.SetUserAccessMode(_currentDatabase, _userMode, backgroundWorkerExt);
                    }
                    catch (Exception restoreException)
                    {
                        EventLogger.WriteToEventLog(restoreException, EventLogEntryType.Error);
                    }
                }

                throw e;
            }
        }

        /// <summary>
        /// Attaches under the database name from ConnectionParams, not _currentDatabase, so it
        /// works when Connect resolved no database object. An empty file name is rejected here;
        /// other file problems are left to the SMO helper.
        /// </summary>
        public void AttachDatabase(string file, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                if (file == "")
                    throw new ArgumentException("AttachDatabase() was passed an invalid argument", "filename");

                ReportProgress.Update(10, Resources.AttachDatabase, backgroundWorkerExt);
                _smoServices.AttachDatabase(_currentServer, _connectionParams.DatabaseName, file, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Detaches the database held in _currentDatabase from _currentServer after a 50 percent
        /// progress tick.
        /// </summary>
        public void DetachDatabase(BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(50, Resources.DetachDatabase, backgroundWorkerExt);
                _smoServices.DetachDatabase(_currentServer, _currentDatabase.Name, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        #endregion
        #region Maintenance Methods

        /// <summary>
        /// Runs the full creation sequence, and each step relies on the ones before it. It
        /// validates input, refreshes the server's database list, creates the empty database and
        /// its files, sets options, runs the CreateDatabase scripts, loads table inserts, creates
        /// groups, builds roles, saves the connection to the registry and runs post-install
        /// commands. On failure it drops the connection and wraps the error. It uses
        /// DatabaseNeedsCleanupException when the database was already created, so the caller knows
        /// to remove it.
        /// </summary>
        public void CreateDatabase(BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                // Reset on every call, so a flag left by an earlier attempt cannot mark this run
                // as needing cleanup.
                _databaseExists = false;

                ReportProgress.Update(2, backgroundWorkerExt);

                if (_connectionParams.DatabaseName == "")
                    throw new ArgumentException("CreateDatabase() was passed an invalid argument", "DatabaseName");

                // Data and log paths are required only when default paths are overridden;
                // otherwise empty path values pass validation.
                if (_createDatabaseParams.OverrideDefaultPaths)
                {
                    if (_createDatabaseParams.DataFilePath == "")
                        throw new ArgumentException("CreateDatabase() was passed an invalid argument", "DataFilePath");

                    if (_createDatabaseParams.LogFilePath == "")
                        throw new ArgumentException("CreateDatabase() was passed an invalid argument", "LogFilePath");
                }

                // Synchronize our machine database collection
                _currentServer.Refresh();

                // Thow an exception if the specified database already exists
                if (_currentServer.Databases.Contains(_connectionParams.DatabaseName))
                    throw new Exception("CreateDatabase() - The specified database name already exists: " + _connectionParams.DatabaseName);

                // Checked after the existence test and before anything is created, so a missing
                // configuration fails before any database exists and the plain creation error is
                // raised.
                if (_configurationParams == null)
                {
                    throw new Exception("Missing configuration file - cannot complete operation.");
                }

                #region Create Database and Pre-Creation Maintenance

                // Create Database
                _currentDatabase = _smoServices.CreateEmptyDatabase(_currentServer, this.ConnectionParams.DatabaseName, backgroundWorkerExt);

                // The override flag is passed together with the names, paths and sizes of the data
                // and log files.
                ReportProgress.Update(Resources.CreatingDataAndLogFiles, backgroundWorkerExt);
                _smoServices.CreateDataAndLogFiles(_currentDatabase, _createDatabaseParams.OverrideDefaultPaths, _createDatabaseParams.DataFileName, _createDatabaseParams.DataFilePath, _createDatabaseParams.DataFileSize, _createDatabaseParams.LogFileName, _createDatabaseParams.LogFilePath, _createDatabaseParams.LogFileSize, backgroundWorkerExt);

                // Post database creation
                if (_currentDatabase != null)
                    _databaseExists = true;

                // General database modifications required BEFORE any scripts are run
                _currentDatabase.DatabaseOptions.AutoShrink = false;
                // Auto-shrink is turned off and applied through Alter with a 15-second span before
                // any configured script runs against the new database.
                _currentDatabase.DatabaseOptions.Alter(new System.TimeSpan(0, 0, 15));

                #endregion

                // Run all of the scripts from the configuration file
                RunAllSqlScripts(_configurationParams, Resources.CreateDatabaseEvent, backgroundWorkerExt);

                // Do any table imports
                DoTableInserts(_configurationParams, backgroundWorkerExt);

                // Group Operations
                CreateGroups(_configurationParams, backgroundWorkerExt);

                // Database Role Operations    
                ResetDatabaseSecurity(backgroundWorkerExt);

				// Save Connection Information
				SaveConnectionInformation(_createDatabaseParams.DatabaseRegistryHive, this.CreateDatabaseParams.DatabaseRegistryKey, backgroundWorkerExt);

                // Post Installation Steps in configuration file
                RunAllShellCommands(_configurationParams, Resources.CreateDatabaseEvent, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                // Log the exception
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);

                // The connection is dropped on any failure, so the caller must call Connect again
                // before using this instance further.
                if (_currentConnection != null)
                    _smoServices.DropConnection(_currentConnection);

                Exception exception = null;

                // When the failure is an SMO FailedOperationException and the operating system
                // reports version 6.0, the error is replaced by a message asking for an extra
                // client component, with the original kept as the inner exception. Every other
                // error passes through unchanged.
                if(e is FailedOperationException && Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 0)
                {
                    exception = new Exception("The Database Wizard requires that the 'Feature Pack for Microsoft SQL Server 2005' to be installed on this machine. Please copy the link below and paste it into a browser to download this component.\r\n\r\nhttp://download.microsoft.com/download/4/4/D/44DBDE61-B385-4FC2-A67D-48053B8F9FAD/sqlncli.msi", e);
                }
                else
                {
                    exception = e;
                }

                // If the database was created then the inner exception should be:
                if (_databaseExists)
                    throw new DatabaseNeedsCleanupException(Resources.CleanupDatabaseException, exception);
                else
                    throw new Exception(Resources.CreateDatabaseException, exception);
            }
        }

        /// <summary>
        /// Walks the configured scripts in file order and runs only those whose Event equals
        /// eventType. The first failing script stops the loop, and the scripts run before it stay
        /// applied.
        /// </summary>
        public void RunAllSqlScripts(ConfigurationParams configParams, string eventType, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                // Create an enumerator for the scripts
                IEnumerator scriptsEnumerator = configParams.Scripts;

                // Loop and execute the scripts in the order specified in the configuration file
                while (scriptsEnumerator.MoveNext())
                {
                    ScriptsElement element = (ScriptsElement)scriptsEnumerator.Current;

                    // The comparison is exact and case-sensitive, so an Event value that differs
                    // only in letter case is skipped.
                    if (element.Event == eventType)
                    {
                        // The file name is joined to the folder of the running executable; for
                        // example, File "Schema.sql" becomes "<exe folder>\Schema.sql".
                        DirectoryInfo dir = new FileInfo(Application.ExecutablePath).Directory; string scriptFile = dir + @"\" + element.File;
                        EventLogger.AppendJournal("Running SQL Script: " + scriptFile);

                        // Goes through the public RunSQLScript, which checks for an empty name and
                        // a missing file before running.
                        this.RunSQLScript(scriptFile, backgroundWorkerExt);
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Loads each configured CSV file into a table shaped like its target and bulk-copies it.
        /// Unlike scripts and commands, inserts are not filtered by event, so every configured
        /// insert runs each time this is called.
        /// </summary>
        public void DoTableInserts(ConfigurationParams configParams, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                EventLogger.AppendJournal("Checking config file to see if any table inserts need to be done");

                // Create an enumerator for the inserts
                IEnumerator insertsEnumerator = configParams.TableInserts;

                // Loop and import the table data in the order specified in the configuration file
                while (insertsEnumerator.MoveNext())
                {
                    TableInsertsElement element = (TableInsertsElement)insertsEnumerator.Current;

                    ReportProgress.Update(Resources.InsertingRowsColon + element.File, backgroundWorkerExt);

                    EventLogger.AppendJournal("Attempting to load table: " + element.File);
                    // The file path is used exactly as configured and is not joined with the
                    // executable folder as script and command paths are.
                    DataTable sourceTable = LoadSourceTable(element.File, element.Name, element.Header, backgroundWorkerExt);

                    // The bulk copy uses the shared connection, server and database fields rather
                    // than opening its own connection here.
                    _smoServices.BulkCopy(this._currentConnection, this._currentServer, this._currentDatabase, element.Name, sourceTable, backgroundWorkerExt);
                }

            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Builds a DataTable with the target table's columns and fills it with CSV rows. Values
        /// are assigned by position through ItemArray, so each CSV line must list its fields in
        /// column order.
        /// </summary>
        public DataTable LoadSourceTable(string file, string tableName, string header, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                // Uses the name of _currentDatabase, so Connect or CreateDatabase must have run
                // first.
                DataTable TableInsertsTable = GetEmptySourceTable(this._currentDatabase.Name, tableName);

                EventLogger.AppendJournal("Atempting to read CSV file: " + file);

                using (CSVReader parser = new CSVReader(file))
                {
                    string[] row;
                    // Every line read is counted, header included, so the journal total is one
                    // higher than the rows added when a header is skipped. Example: header "yes"
                    // and three lines give a count of 3 and two data rows.
                    int rowCount = 0;

                    // GetCSVLine returns null at the end of the file, which ends the loop. The
                    // first line is skipped only when header equals "yes" in any letter case, such
                    // as "Yes" or "YES".
                    while ((row = parser.GetCSVLine()) != null)
                    {
                        // Check to see if they want the first row in the CSV file to be used as a header
                        if (rowCount == 0 && header.ToLower() == "yes")
                        {
                            rowCount++;
                            continue;
                        }

                        DataRow dataRow = TableInsertsTable.NewRow();
                        // Assigning ItemArray converts the strings to the column types. A value
                        // that cannot be converted, or a line with more fields than columns,
                        // throws and stops the whole load.
                        dataRow.ItemArray = row;
                        TableInsertsTable.Rows.Add(dataRow);

                        rowCount++;
                    }

                    EventLogger.AppendJournal(rowCount.ToString() + " rows read successfully");
                }

                return TableInsertsTable;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Public entry point that runs the post-install commands registered for the CreateDatabase
        /// event, using the instance's configuration, without repeating the rest of the creation
        /// sequence.
        /// </summary>
        public void RunShellCommands(BackgroundWorkerExt backgroundWorkerExt)
        {
            RunAllShellCommands(_configurationParams, Resources.CreateDatabaseEvent, backgroundWorkerExt);
        }

        /// <summary>
        /// Runs the configured shell commands in file order, taking only those whose Event matches
        /// eventType. For each one it substitutes placeholder tokens in the arguments, appends the
        /// connection string for one specific import command, and waits for the command to finish
        /// before starting the next.
        /// </summary>
        private void RunAllShellCommands(ConfigurationParams configParams, string eventType, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                // Create an enumerator for the commands
                IEnumerator commandsEnumerator = _configurationParams.Commands;

                // Loop and execute the commands in the order specified in the configuration file
                while (commandsEnumerator.MoveNext())
                {
                    CommandsElement element = (CommandsElement)commandsEnumerator.Current;

                    if (element.Event == eventType)
                    {
                        // The element's description becomes the progress message the user sees.
                        ReportProgress.Update(element.Description, backgroundWorkerExt);

                        EventLogger.AppendJournal("Running Shell Command: " + element.File + " " + element.Arguments);

                        // Process the special arguments for the command
                        string arguments = ProcessSpecialArguments(element.Arguments);

                        // Check to see if we are running the ESR setup and append the connection string argument to the command line if we are
                        if (_configurationParams.ApplicationSettings.Product == "Enterprise Security Reporter" && eventType == "CreateDatabase" && element.Description == "Importing report definitions" && element.File == "ESRImport.exe")
                        {
                            // The connection string is appended after a space so it forms a
                            // separate argument. The surrounding condition must match the product
                            // setting, the CreateDatabase event, the description and the
                            // executable name.
                            arguments = arguments + " " + this.ConnectionParams.BuildConnectionString();
                        }

                        // Run the command
                        RunShellCommand(element.File, arguments, element.ShowWindow, backgroundWorkerExt);
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Does nothing unless CreateGroups is set in the creation parameters. For each configured
        /// group it creates a directory group on the SQL server's host, then a server login from
        /// that group's directory path, then a database user in the group's role. The order matters
        /// because each step needs the result of the one before.
        /// </summary>
        public void CreateGroups(ConfigurationParams configParams, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                if (_createDatabaseParams.CreateGroups)
                {
                    // Create an enumerator for groups
                    IEnumerator groupsEnumerator = _configurationParams.Groups;

                    // Loop and create the groups in the order they specified in the configuration file
                    while (groupsEnumerator.MoveNext())
                    {
                        ReportProgress.Update(backgroundWorkerExt);

                        GroupsElement element = (GroupsElement)groupsEnumerator.Current;

                        ReportProgress.Update(Resources.CreatingGroupColon + element.Name, backgroundWorkerExt);

                        // The group type from the creation parameters goes to both the directory
                        // call and the login creation, so the two sides agree.
                        DirectoryEntry groupEntry = _directoryServices.CreateGroup(_currentServer.Name, _createDatabaseParams, element.Name, element.Description, _createDatabaseParams.GroupType);

                        // If active directory is being used (always for MSDE 2000)
                        Login login = _smoServices.CreateLogin(_currentServer, _currentDatabase, groupEntry.Path, element.Name, _createDatabaseParams.GroupType, backgroundWorkerExt);

                        _smoServices.CreateUser(_currentServer, _currentDatabase, element.Role, element.Name, login, backgroundWorkerExt);
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Builds two lookups from the configuration and then creates every configured role with
        /// them: permission overrides keyed by name and role, and a role-to-group map. The groups
        /// must be read before roles are created because CreateRole receives the member map.
        /// </summary>
        public void ResetDatabaseSecurity(BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(Resources.ResetDatabaseSecurity, backgroundWorkerExt);

                EventLogger.AppendJournal("Resetting Database Security.");

                EventLogger.AppendJournal("Reading permission overrides from config file.");
                Dictionary<string, OverridesElement> overrides = new Dictionary<string, OverridesElement>();
                IEnumerator overridesEnumerator = _configurationParams.Overrides;
                while (overridesEnumerator.MoveNext())
                {
                    ReportProgress.Update(backgroundWorkerExt);

                    OverridesElement element = (OverridesElement)overridesEnumerator.Current;

                    // Keys join name and role with a hyphen; for example, Name "Reports" and Role
                    // "Reader" give "Reports-Reader". A later duplicate replaces the earlier
                    // entry, so the last one in the file wins.
                    string key = element.Name + "-" + element.Role;
                    if (overrides.ContainsKey(key))
                        overrides.Remove(key);

                    overrides.Add(key, element);
                }

                // Remap the member-role assignments for our roles
                overridesEnumerator = this._configurationParams.Groups;
                // The same enumerator variable is reused for the groups here and for the roles
                // below.
                EventLogger.AppendJournal("Creating member-role dictionary.");
                while (overridesEnumerator.MoveNext())
                {
                    ReportProgress.Update(backgroundWorkerExt);

                    GroupsElement element = (GroupsElement)overridesEnumerator.Current;

                    // If active directory was used and this is overwriting the value it will overwrite it with the same again. If we were 
                    // dealing with multiple active directory instances this would need to be more complex
                    if (_roleMembers.ContainsKey(element.Role))
                        _roleMembers.Remove(element.Role);

                    // _roleMembers is an instance field, so its entries persist across calls. Each
                    // role maps to one group name, and the last group listed for a role wins.
                    _roleMembers.Add(element.Role, element.Name);
                }

                // Create any other roles which may be necessary
                overridesEnumerator = _configurationParams.Roles;
                EventLogger.AppendJournal("Creating roles to assign permissions.");
                while (overridesEnumerator.MoveNext())
                {
                    ReportProgress.Update(backgroundWorkerExt);

                    RolesElement element = (RolesElement)overridesEnumerator.Current;

                    // Each role is created in _currentDatabase with the full member map and
                    // override table.
                    _smoServices.CreateRole(this._currentDatabase, _roleMembers, element, overrides, backgroundWorkerExt);
                }
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        #endregion
        #region Registry Methods

        /// <summary>
        /// Writes the server and database names under the given key in the chosen hive, creating
        /// the key when it is missing. For SQL authentication it also stores the user name and an
        /// encrypted password. For Windows authentication it deletes any stored user name and
        /// password, because RetrieveConnectionInformation treats an empty user name as Windows
        /// authentication.
        /// </summary>
        public void SaveConnectionInformation(RegistryHive root, string databaseRegistryKey, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
			{
				ReportProgress.Update(Resources.SavingConnectionInformation, backgroundWorkerExt);

				// Only the empty string is rejected here.
				if (databaseRegistryKey == "")
					throw new ArgumentException("SaveConnectionInformation() was passed an invalid argument", "databaseRegistryKey");

				EventLogger.AppendJournal("Attempting to save connection information to: " + Environment.MachineName);

				// Create a key
                RegistryKey bkey = RegistryKey.OpenBaseKey(root, RegistryView.Default);
                // The key is opened writable because values are set or deleted below. When it does
                // not exist, CreateSubKey makes it, including any missing parent keys.
                RegistryKey lkey = bkey.OpenSubKey(databaseRegistryKey, true);

				if (lkey == null)
					lkey = bkey.CreateSubKey(databaseRegistryKey);

                // Write the connection string
                lkey.SetValue("ServerName", this._connectionParams.ServerName);
                lkey.SetValue("DatabaseName", this._connectionParams.DatabaseName);

                EventLogger.AppendJournal("Created registry key: " + lkey.ToString());
                EventLogger.AppendJournal("Saved ServerName to registry: " + _connectionParams.ServerName);
                EventLogger.AppendJournal("Saved DatabaseName to registry: " + _connectionParams.DatabaseName);

                if (_connectionParams.WindowsAuthentication == false)
                {
                    lkey.SetValue("UserName", _connectionParams.UserName);
                    EventLogger.AppendJournal("Wrote UserName to registry: " + _connectionParams.UserName);

                    // The password is encrypted before it is stored, and the journal records a
                    // placeholder instead of the value.
                    lkey.SetValue("Password", EncryptionServices.Encrypt(_connectionParams.Password));
                    EventLogger.AppendJournal("Wrote Password to registry: <encrypted>");
                }
                else
                {
                    // Check to see if there are already values stored in these keys and, if so, remove them
                    string userName = (string)lkey.GetValue("UserName");
                    // DeleteValue is called only for values that exist, because deleting a missing
                    // value throws by default.
                    if (userName != null)
                        lkey.DeleteValue("UserName");

                    string password = (string)lkey.GetValue("Password");
                    if (password != null)
                        lkey.DeleteValue("Password");
                }
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Loads the server, database, user name and password from the registry into
        /// ConnectionParams, reversing SaveConnectionInformation. Call it before Connect so the
        /// connection uses these values. A missing key throws instead of being created.
        /// </summary>
        public void RetrieveConnectionInformation(RegistryHive root, string databaseRegistryKey, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(Resources.SavingConnectionInformation, backgroundWorkerExt);

                EventLogger.AppendJournal("Reading registry information: " + databaseRegistryKey);

                if (databaseRegistryKey == "")
                    throw new ArgumentException("SaveConnectionInformation() was passed an invalid argument", "databaseRegistryKey");

                // Open the registry key
                RegistryKey bkey = RegistryKey.OpenBaseKey(root, RegistryView.Default);
                RegistryKey lkey = bkey.OpenSubKey(databaseRegistryKey, true);

                if (lkey == null)
                    throw new Exception("Unable to open registry key provided");

                // Retrieve a connection from the registry
                this._connectionParams.ServerName = (string)lkey.GetValue("ServerName");
                this._connectionParams.DatabaseName = (string)lkey.GetValue("DatabaseName");
                // User name and password default to empty strings when absent, as they always are
                // for Windows-authentication entries written by SaveConnectionInformation.
                // ServerName and DatabaseName have no default and become null if missing.
                this._connectionParams.UserName = (string)lkey.GetValue("UserName", "");

                EventLogger.AppendJournal("Read ServerName from registry: " + _connectionParams.ServerName);
                EventLogger.AppendJournal("Read DatabaseName from registry: " + _connectionParams.DatabaseName);
                EventLogger.AppendJournal("Read UserName from registry: " + _connectionParams.UserName);
                                
                EventLogger.AppendJournal("Decrypting Password from registry ");
                string password = (string) lkey.GetValue("Password", "");
                // Only a non-empty stored value is decrypted, so an absent password gives an empty
                // string without a decrypt call.
                if (password != "")
                    this._connectionParams.Password = EncryptionServices.Decrypt(password);
                else
                    this._connectionParams.Password = "";

                // The authentication mode is inferred, not stored: an empty user name means
                // Windows authentication. Example: a key with UserName "app" sets
                // WindowsAuthentication to false.
                if (this._connectionParams.UserName == "")
                    this._connectionParams.WindowsAuthentication = true;
                else
                    this._connectionParams.WindowsAuthentication = false;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Same as the overload above but without progress reporting, for use where no background
        /// worker exists.
        /// </summary>
        public void RetrieveConnectionInformation(RegistryHive root, string databaseRegistryKey)
        {
            try
            {
                EventLogger.AppendJournal("Reading registry information: " + databaseRegistryKey);

                if (databaseRegistryKey == "")
                    throw new ArgumentException("SaveConnectionInformation() was passed an invalid argument", "databaseRegistryKey");

                // Open the registry key
                RegistryKey bkey = RegistryKey.OpenBaseKey(root, RegistryView.Default);
                RegistryKey lkey = bkey.OpenSubKey(databaseRegistryKey, true);

                if(lkey == null)
                    throw new Exception("Unable to open registry key provided");

                // Retrieve a connection from the registry
                this._connectionParams.ServerName = (string)lkey.GetValue("ServerName");
                this._connectionParams.DatabaseName = (string)lkey.GetValue("DatabaseName");
                this._connectionParams.UserName = (string)lkey.GetValue("UserName", "");

                EventLogger.AppendJournal("Read ServerName from registry: " + _connectionParams.ServerName);
                EventLogger.AppendJournal("Read DatabaseName from registry: " + _connectionParams.DatabaseName);
                EventLogger.AppendJournal("Read UserName from registry: " + _connectionParams.UserName);

                EventLogger.AppendJournal("Decrypting Password from registry ");
                string password = (string)lkey.GetValue("Password", "");
                if (password != "")
                    this._connectionParams.Password = EncryptionServices.Decrypt(password);
                else
                    this._connectionParams.Password = "";

                if (this._connectionParams.UserName == "")
                    this._connectionParams.WindowsAuthentication = true;
                else
                    this._connectionParams.WindowsAuthentication = false;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        #endregion
        #region Database Operation Methods

        /// <summary>
        /// Delegates to the SMO helper for the current database after a 50 percent progress tick.
        /// </summary>
        public void CheckPointAndTruncateLog(BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(50, Resources.CheckpointAndTruncateLog, backgroundWorkerExt);

                _smoServices.CheckPointAndTruncateLog(this._currentDatabase, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Changes the password of the login named SA on the current server; the old password is
        /// passed along with the new one.
        /// </summary>
        public void ChangeSAPassword(string oldPassword, string newPassword, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(50, Resources.ChangeSAPassword, backgroundWorkerExt);

                _smoServices.ChangePassword(_currentServer, "SA", oldPassword, newPassword, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Sets the server security/login mode for the current server connection. This method should be used for setting SQL and Windoows authentication.
        /// </summary>
        /// <param name="loginMode">The server login mode which will be used for authentication</param>
        public void ChangeServerLoginMode(ServerLoginMode loginMode, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(50, Resources.ChangeServerLoginMode, backgroundWorkerExt);

                // Accepts any value from Integrated through Unknown inclusive, so integers cast to
                // the enum outside that range are rejected before reaching the server.
                if (loginMode < ServerLoginMode.Integrated || loginMode > ServerLoginMode.Unknown)
                    throw new ArgumentOutOfRangeException("ChangeSecurityMode() was passed an invalid argument", "mode");

                _smoServices.ChangeServerLoginMode(this._currentServer, loginMode, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Hands the current server and database to the helper, which gathers the statistics.
        /// </summary>
        public void ViewDatabaseStatistics(BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(10, Resources.ViewDatabaseStatistics, backgroundWorkerExt);

                _smoServices.ViewDatabaseStatistics(this._currentServer, this._currentDatabase, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// newSize appears in the progress text followed by the MB resource string, and is then
        /// passed unchanged to the helper with the current database.
        /// </summary>
        public void IncreaseDatabaseSize(int newSize, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(50, Resources.IncreasingDatabaseSizeColon + newSize + Resources.MB, backgroundWorkerExt);

                _smoServices.IncreaseDatabaseSize(newSize, this._currentDatabase, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Rejects a zero percentage and any ShrinkMethod outside Default through EmptyFile, then
        /// shrinks the current database.
        /// </summary>
        public void ShrinkDatabase(int percentage, ShrinkMethod method, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                // Progress is reported before validation, so a rejected call still shows the
                // shrink message first.
                ReportProgress.Update(50, Resources.ShrinkDatabase, backgroundWorkerExt);

                if (percentage == 0)
                    throw new ArgumentException("ShrinkDatabase() was passed an invalid argument", "percentage");

                if (method < ShrinkMethod.Default || method > ShrinkMethod.EmptyFile)
                    throw new ArgumentOutOfRangeException("ShrinkDatabase() was passed an invalid argument", "method");

                _smoServices.ShrinkDatabase(this._currentDatabase, percentage, method, backgroundWorkerExt);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Reads the whole script file as text and runs it in one ExecuteNonQuery call on
        /// _currentDatabase. The progress text shows only the file-name part of the path.
        /// </summary>
        public void RunSQLScript(string file, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                ReportProgress.Update(Resources.RunningScriptColon + Path.GetFileName(file), backgroundWorkerExt);

                if (file == "")
                    throw new ArgumentException("RunSQLScript() was passed an invalid argument", "file");

                // Existence is checked first, so a missing script raises FileNotFoundException
                // naming the full path.
                if (!File.Exists(file))
                    throw new FileNotFoundException("Script file not found : " + file);

                StreamReader sr = File.OpenText(file);
                string script = sr.ReadToEnd();

                sr.Close();
                // Runs against _currentDatabase, so during CreateDatabase the scripts act on the
                // new database.
                this._currentDatabase.ExecuteNonQuery(script);
                EventLogger.AppendJournal("SQL Script completed: " + file.ToString());
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Resolves the command relative to the executable folder, starts it hidden unless
        /// windowState is true, and blocks until it exits, which keeps the configured commands
        /// strictly sequential.
        /// </summary>
        public void RunShellCommand(string command, string arguments, bool windowState, BackgroundWorkerExt backgroundWorkerExt)
        {
            try
            {
                DirectoryInfo dir = new FileInfo(Application.ExecutablePath).Directory;
                string commandFile = dir + @"\" + command;

                Process process = new Process();

                process.EnableRaisingEvents = false;
                process.StartInfo.FileName = commandFile;
                process.StartInfo.Arguments = arguments;
                // Hidden is the default; windowState true switches to a normal window.
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                if (windowState)
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

                process.Start();
                process.WaitForExit();
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Returns the size the SMO helper reports for the current database.
        /// </summary>
        public int GetCurrentDatabaseSize()
        {
            try
            {
                return _smoServices.GetCurrentDatabaseSize(this._currentDatabase);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Returns the per-file size strings the SMO helper builds for the current database.
        /// </summary>
        public List<string> GetCurrentFileSizes()
        {
            try
            {
                return _smoServices.GetCurrentFileSizes(this._currentDatabase);
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        #endregion
        #region Service Methods

        /// <summary>
        /// Treats the SQL host as local when its machine name equals "(local)" or this computer's
        /// DNS host name, compared case-insensitively; anything else counts as remote. Connect must
        /// have set the machine name first. Example: machine "SRV01" on a computer whose host name
        /// is "srv01" is local.
        /// </summary>
        public bool SqlHostIsRemote()
        {
            string localMachineName = Dns.GetHostName();

            if ((_sqlMachineName.ToLower() == "(local)") || (_sqlMachineName.ToLower() == localMachineName.ToLower()))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Passes the stored machine name to the SMO helper's domain controller test.
        /// </summary>
        public bool SqlHostIsDomainController()
        {
            return this._smoServices.IsDomainController(this._sqlMachineName);
        }

        #endregion

        #endregion

        #region Private Methods
        /// <summary>
        /// Reads a text file from the executable folder and returns its lines with carriage returns
        /// removed. The piece after the last line feed is not added. Example: "a\r\nb\r\n" splits
        /// into "a\r", "b\r" and "", and the method returns "a" and "b".
        /// </summary>
        private List<string> GetDataFromCSVFile(string file)
        {
            try
            {
                DirectoryInfo dir = new FileInfo(Application.ExecutablePath).Directory;
                string insertsListFile = dir + @"\" + file;

                StreamReader sr = new StreamReader(insertsListFile);
                string data = sr.ReadToEnd();
                sr.Close();

                List<string> dataList = new List<string>();
                // The text is split on line feeds only, and the carriage returns are stripped from
                // each piece afterwards, so both line-ending styles give the same entries.
                string[] DataArray = data.Split('\n');

                for (int i = 0; i < DataArray.Length - 1; i++)
                {
                    string temp = DataArray[i].Replace(Convert.ToString('\r'), "");
                    dataList.Add(temp);
                }

                return dataList;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Returns an empty DataTable with the target table's columns by running SELECT TOP 0
        /// against it, which returns the schema but no rows. The connection is opened from the
        /// string form of the current server connection and then switched to databaseName.
        /// </summary>
        private DataTable GetEmptySourceTable(string databaseName, string tableName)
        {
            try
            {
                DataTable schemaTable = new DataTable();

                using (SqlConnection cnnDestination = new SqlConnection(_currentConnection.ToString()))
                {
                    using (SqlCommand cmmDestination = cnnDestination.CreateCommand())
                    {
                        cmmDestination.CommandText = "SELECT TOP 0 * FROM " + tableName;
                        cnnDestination.Open();
                        cnnDestination.ChangeDatabase(databaseName);

                        // CommandBehavior.CloseConnection closes the connection as soon as the
                        // reader is disposed, after Load has read the schema.
                        using (IDataReader reader = cmmDestination.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            schemaTable.Load(reader);
                        }
                    }

                    // Clears the rows so the returned table carries only the columns.
                    schemaTable.Rows.Clear();
                }

                return schemaTable;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Takes the text before the first backslash of the server name, dropping any instance
        /// part; a name with no backslash is returned whole. Example: "SRV01\SQLEXPRESS" gives
        /// "SRV01".
        /// </summary>
        private string GetSqlMachineName()
        {
            string[] machineNameStringParts = _currentServer.Name.Split('\\');

            EventLogger.AppendJournal("SQL Machine Name: " + machineNameStringParts[0]);

            return machineNameStringParts[0];
        }

        /// <summary>
        /// Replaces the [%quote] and [%connection_string] tokens in command arguments. The loop
        /// runs while a percent sign remains and stops after any pass that changes nothing, so an
        /// unknown token or a lone percent sign ends it instead of looping. Example:
        /// "[%quote]out.txt[%quote]" becomes "\"out.txt\"".
        /// </summary>
        private string ProcessSpecialArguments(string args)
        {
            while (args.Contains("%"))
            {
                string previousArgs = args;

                if (args.Contains("[%quote]"))
                {
                    args = args.Replace("[%quote]", "\"");
                }

                if (args.Contains("[%connection_string]"))
                {
                    // The substituted connection string is built from the current ConnectionParams
                    // at call time.
                    args = args.Replace("[%connection_string]", this._connectionParams.BuildConnectionString());
                }

                if (args == previousArgs)
                    break;
            }

            return args;
        }

        #endregion

        #region Event Registration/Removal Methods

        /// <summary>
        /// Register to receive events on SQL operations on the current connection.
        /// </summary>
        /// <param name="OnSqlInfoEventHandler">The info event handler to which to connect</param>
        public void RegisterOnSqlInfoEvent(SqlInfoMessageEventHandler OnSqlInfoEventHandler)
        {
            try
            {
                // Registration needs an existing connection; without one an SmoException is
                // raised, logged and rethrown.
                if (_currentConnection == null)
                {
                    SmoException e = new SmoException(Resources.EventRegistrationError);
                    throw e;
                }

                // Handlers attach to the connection object that exists now. A later Connect
                // assigns a new connection, and handlers added here stay on the old one.
                _currentConnection.InfoMessage += OnSqlInfoEventHandler;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Attaches a handler to the connection's ServerMessage event; Connect must have run first.
        /// </summary>
        public void RegisterServerMessageEvent(ServerMessageEventHandler OnServerMessageEventHandler)
        {
            try
            {
                if (_currentConnection == null)
                {
                    SmoException e = new SmoException(Resources.EventRegistrationError);
                    throw e;
                }

                _currentConnection.ServerMessage += OnServerMessageEventHandler;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Subscribes to StateChange on the underlying SqlConnection rather than on the SMO
        /// connection wrapper.
        /// </summary>
        public void RegisterStateChangeEvent(StateChangeEventHandler OnStateChangeEventHandler)
        {
            try
            {
                if (_currentConnection == null)
                {
                    SmoException e = new SmoException(Resources.EventRegistrationError);
                    throw e;
                }

                _currentConnection.SqlConnectionObject.StateChange += OnStateChangeEventHandler;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Attaches a handler to StatementExecuted on the current connection.
        /// </summary>
        public void RegisterStatementExecutedEvent(StatementEventHandler OnStatmementExecutedEventHandler)
        {
            try
            {
                if (_currentConnection == null)
                {
                    SmoException e = new SmoException(Resources.EventRegistrationError);
                    throw e;
                }

                _currentConnection.StatementExecuted += OnStatmementExecutedEventHandler;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Remove an info event handler from the current connection.  The event handler should now be deallocated (if not static)
        /// </summary>
        /// <param name="OnSqlInfoEventHandler">The info event handler to disconnect</param>
        public void RemoveOnSqlInfoEvent(SqlInfoMessageEventHandler OnSqlInfoEventHandler)
        {
            try
            {
                // Removal also needs a connection and raises the removal error resource when there
                // is none.
                if (_currentConnection == null)
                {
                    SmoException e = new SmoException(Resources.EventRemovalError);
                    throw e;
                }

                _currentConnection.InfoMessage -= OnSqlInfoEventHandler;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Detaches a ServerMessage handler from the current connection.
        /// </summary>
        public void RemoveServerMessageEvent(ServerMessageEventHandler OnServerMessageEventHandler)
        {
            try
            {
                if (_currentConnection == null)
                {
                    SmoException e = new SmoException(Resources.EventRemovalError);
                    throw e;
                }

                _currentConnection.ServerMessage -= OnServerMessageEventHandler;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Detaches from the underlying SqlConnection, mirroring RegisterStateChangeEvent.
        /// </summary>
        public void RemoveStateChangeEvent(StateChangeEventHandler OnStateChangeEventHandler)
        {
            try
            {
                if (_currentConnection == null)
                {
                    SmoException e = new SmoException(Resources.EventRemovalError);
                    throw e;
                }

                _currentConnection.SqlConnectionObject.StateChange -= OnStateChangeEventHandler;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        /// <summary>
        /// Detaches a StatementExecuted handler from the current connection.
        /// </summary>
        public void RemoveStatementExecutedEvent(StatementEventHandler OnStatmementExecutedEventHandler)
        {
            try
            {
                if (_currentConnection == null)
                {
                    SmoException e = new SmoException(Resources.EventRemovalError);
                    throw e;
                }

                _currentConnection.StatementExecuted -= OnStatmementExecutedEventHandler;
            }
            catch (Exception e)
            {
                EventLogger.WriteToEventLog(e, EventLogEntryType.Error);
                throw e;
            }
        }

        #endregion
    }
}
