using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

using System.Management;
using System.DirectoryServices.ActiveDirectory;
using System.Net;
using System.DirectoryServices;
using System.Management.Instrumentation;
using Microsoft.Data.SqlClient;
using System.Collections.Specialized;
using System.Data.Common;

using SolneLio.Common.DbLibrary.Configuration_Schema;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbLibrary.Properties;

using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

using Error = Microsoft.SqlServer.Management.Common.ConnectionManager;
using Microsoft.SqlServer.MessageBox;


namespace SolneLio.Common.DbLibrary.Services
{
    public class SmoServices
    {

        /// <summary>
        /// Enumerates available SQL servers on network.
        /// </summary>
        /// <returns>A string list of server names.</returns>
        public List<string> EnumServers()
        {
            //Returns only local SQL Servers, SQL Servers on local network, and remote SQL Servers (db name and distributor name)
            //Can take MINUTES to run if the last option is set to true.
            DataTable servers = SmoApplication.EnumAvailableSqlServers(false);
            List<string> ServerList = new List<string>();

            // An empty result is reported as an error rather than returned as an empty list.
            if (servers.Rows.Count > 0)
            {
                foreach (DataRow connSrv in servers.Rows)
                {
                    ServerList.Add((string)connSrv["Name"]);
                }
                return ServerList;
            }
            else
            {
                throw new Exception(Resources.NoSqlServers);
            }

        }
        /// <summary>
        /// Enumerates databases for given Server.
        /// </summary>
        /// <param name="serverName">The server to enumerate databases on.</param>
        /// <returns>A string list of database names.</returns>
        public List<string> EnumDatabases(string serverName)
        {

            Server server = new Server(serverName);
            List<string> databaseList = new List<string>();

            foreach (Database db in server.Databases)
            {
                // System databases such as master are left out of the list.
                if (!db.IsSystemObject)
                {
                    databaseList.Add(db.Name);
                }
            }

            EventLogger.AppendJournal("Enumerated Databases: ", databaseList);
            return databaseList;
        }

        /// <summary>
        /// Enumerates databases for given Server.
        /// </summary>
        /// <param name="serverName">The server to enumerate databases on.</param>
        /// <param name="userName">Server user name.</param>
        /// <param name="password">Server password.</param>
        /// <returns>A string list of database names.</returns>
        public List<string> EnumDatabases(string serverName, string userName, string password)
        {
            ServerConnection conn = new ServerConnection(serverName, userName, password);
            Server server = new Server(conn);
            List<string> databaseList = new List<string>();

            foreach (Database db in server.Databases)
            {
                if (!db.IsSystemObject)
                {
                    databaseList.Add(db.Name);
                }
            }

            EventLogger.AppendJournal("Enumerated Databases: ", databaseList);
            return databaseList;
        }

        /// <summary>
        /// Establishes a SQL connection.
        /// </summary>
        /// <param name="connectionParams">The server, database, credentials, timeout and authentication settings to connect with.</param>
        /// <param name="executionMode">The SQL execution mode of the connection.</param>
        /// <returns>A new SQL connection.</returns>
        public ServerConnection Connect(ConnectionParams connectionParams, SqlExecutionModes executionMode)
        {
            ServerConnection sqlConn = new ServerConnection();
            EventLogger.AppendJournal("Attempting SQL Connection...");

            //Set server instance
            sqlConn.ServerInstance = connectionParams.ServerName;
            EventLogger.AppendJournal("Server Instance: " + sqlConn.ServerInstance);
            EventLogger.AppendJournal("Database: " + connectionParams.DatabaseName);

            //Set connection timeout
            sqlConn.ConnectTimeout = connectionParams.TimeOutValue;

            //Set Execution mode.
            sqlConn.SqlExecutionModes = executionMode;

            //Set authentication type
            if (connectionParams.WindowsAuthentication)
            {
                sqlConn.LoginSecure = true;
                EventLogger.AppendJournal("Authentication: Windows Mode");
            }
            else
            {
                sqlConn.LoginSecure = false;
                sqlConn.Login = connectionParams.UserName;
                sqlConn.Password = connectionParams.Password;
                EventLogger.AppendJournal("Authentication: SQL Mode");
                EventLogger.AppendJournal("User: " + sqlConn.Login);
                EventLogger.AppendJournal("Password: <encrypted>");
            }

            // When ServerOnly is set, no database is given, so the session starts in the login's
            // default database.
            if (!connectionParams.ServerOnly)
            {
                sqlConn.DatabaseName = connectionParams.DatabaseName;
            }

            // Connect throws if the server or login is rejected, so the success entry is written
            // only after a connection opens.
            sqlConn.Connect();
            EventLogger.AppendJournal("Connection successful.");
            return sqlConn;
        }

        /// <summary>
        /// Drops a SQL connection.
        /// </summary>
        /// <param name="conn">The connection to drop.</param>
        public void DropConnection(ServerConnection conn)
        {
            try
            {
                if (conn != null)
                {
                    conn.Disconnect();
                    EventLogger.AppendJournal("Connection dropped: " + conn.DatabaseName);
                }
            }
            finally
            {
                // Clearing the parameter affects only this method's local copy; the caller's
                // reference is not changed.
                conn = null;
            }
        }

        /// <summary>
        /// Gets a SMO Server object.
        /// </summary>
        /// <param name="conn">The open connection to use in creating the SMO Server object.</param>
        /// <returns>A SMO server object.</returns>
        public Server GetServer(ServerConnection conn)
        {
            // The server is built only on an already open connection; nothing here opens a
            // connection.
            if (conn.IsOpen)
            {
                Server server = new Server(conn);

                if (server != null)
                {
                    return server;
                }
                else
                {
                    throw new Exception(Resources.CouldNotObtainServerObject);
                }
            }
            else
            {
                throw new Exception(Resources.NoOpenSQLConnection);
            }
        }


        /// <summary>
        /// Gets a SMO Database object.
        /// </summary>
        /// <returns>A SMO database object.</returns>
        public Database GetDatabase(ServerConnection conn, string databaseName)
        {
            Server server = GetServer(conn);
            // The lookup returns null when no database has this name.
            return server.Databases[databaseName];
        }
        /// <summary>
        /// Creates a new, empty database.
        /// </summary>
        /// <param name="server">The SMO server object to use in database creation.</param>
        /// <param name="databaseName">The name of the new database to create.</param>
        /// <returns>The new SMO database object.</returns>
        public Database CreateEmptyDatabase(Microsoft.SqlServer.Management.Smo.Server server, string databaseName, BackgroundWorkerExt backgroundWorkerExt)
        {
            // The database exists only in memory until Create is called by CreateDataAndLogFiles.
            Database db = new Database(server, databaseName);
            EventLogger.AppendJournal("Empty Database created: " + db.Name);
            return db;
        }


        /// <summary>
        /// Creates SQL database files and saves to data store with given path.
        /// </summary>
        /// <param name="database">The database object to reference.</param>
        /// <param name="useOverridePath">Indicates whether a path override should be used.</param>
        /// <param name="dbFilename">The name of the database file.</param>
        /// <param name="overrideDataFilePath">The path override to use for the data files.</param>
        /// <param name="dataFileSizeMB">File size (in MB) of initial database files</param>
        /// <param name="logFilename">The name of the log file.</param>
        /// <param name="overrideLogFilePath">The path override to use for the data files.</param>
        /// <param name="logFileSizeMB">File size (in MB) of initial log files</param>
        public void CreateDataAndLogFiles(Database database, bool useOverridePath, string dbFilename, string overrideDataFilePath, double dataFileSizeMB, string logFilename, string overrideLogFilePath, double logFileSizeMB, BackgroundWorkerExt backgroundWorkerExt)
        {
            EventLogger.AppendJournal("Attempting to retrieve primary filegroup for database: " + database.Name);

            // A database built with CreateEmptyDatabase exists only in memory and has no
            // filegroups yet, so the primary filegroup is created here when the lookup returns
            // null.
            FileGroup fileGroup = database.FileGroups["PRIMARY"];
            if (fileGroup == null)
            {
                EventLogger.AppendJournal("Could not retrieve primary filegroup - creating new one");
                //Create filegroup
                fileGroup = new FileGroup(database, "PRIMARY");
                EventLogger.AppendJournal("New primary filegroup created: " + fileGroup.Name);
                database.FileGroups.Add(fileGroup);
                EventLogger.AppendJournal("Primary filegroup added to database");
            }

            //Check for null dbFilename
            if (dbFilename == "")
            {
                // A default name built from the database name may contain characters that Windows
                // forbids in file names, so those characters are replaced before the name is used
                // as a file name.
                dbFilename = database.Name + "_Data.MDF";
                ReplaceIllegalChars(ref dbFilename);
            }

            // The file name is appended to the directory, so the resulting path ends with the file
            // name. Without an override, the files go in the same directory as master.
            string path = GetPath(database.Parent, useOverridePath, overrideDataFilePath, dbFilename);

            EventLogger.AppendJournal("Attempting to create new data file: " + path + "\\" + dbFilename);
            DataFile dataFile = new DataFile(fileGroup, dbFilename, path);
            EventLogger.AppendJournal("Datafile successfully created: " + dataFile.Name);
            dataFile.GrowthType = FileGrowthType.Percent;
            dataFile.Growth = 10;
            // SMO file sizes are in KB, so a 10 MB request becomes 10240. Growth is 10 percent of
            // the current size each time the file fills.
            dataFile.Size = dataFileSizeMB*1024;
            fileGroup.Files.Add(dataFile);
            EventLogger.AppendJournal("Datafile added to filegroup");

            if (logFilename == "")
            {
                logFilename = database.Name + "_Log.LDF";
                ReplaceIllegalChars(ref logFilename);
            }

            path = GetPath(database.Parent, useOverridePath, overrideLogFilePath, logFilename);

            LogFile logFile = new LogFile(database, logFilename, path);
            EventLogger.AppendJournal("New logfile created: " + logFile.Name);
            // The size is converted from MB to KB, as for the data file above.
            logFile.Size = logFileSizeMB*1024;
            logFile.GrowthType = FileGrowthType.Percent;
            logFile.Growth = 10;
            database.LogFiles.Add(logFile);
            EventLogger.AppendJournal("Logfile added to database: " + database.Name);
            EventLogger.AppendJournal("Attempting to create database (w/ data and log files committed)");
            // Nothing reaches the server before this call: the filegroup, data file and log file
            // are all collected on the unsaved database object and created together.
            database.Create();
            EventLogger.AppendJournal("Database created successfully!");

            EventLogger.AppendJournal("Datafile created: " + dataFile.Name);
            EventLogger.AppendJournal("Logfile created: " + logFile.Name);
        }
        /// <summary>
        /// Copies data from source file to destination in bulk.
        /// </summary>
        /// <param name="connection">The server connection object.</param>
        /// <param name="server">The SMO server object to perform the bulk copy operation against.</param>
        /// <param name="database">The SMO database object to perform the bulk copy operation against.</param>
        /// <param name="tableName">Name of the destination table in the database in which to copy the data to.</param>
        /// <param name="table">The SQL Table object used to store the source data.</param>
        public void BulkCopy(ServerConnection connection, Server server, Database database, string tableName, DataTable table, BackgroundWorkerExt backgroundWorkerExt)
        {
            EventLogger.AppendJournal("Attempting Bulk copy operation: " + database.Name + "." + tableName);
            SqlBulkCopyOptions copyOptions = new SqlBulkCopyOptions();
            // KeepIdentity inserts the source identity values instead of letting the server
            // generate new ones.
            copyOptions = SqlBulkCopyOptions.KeepIdentity;

            SqlBulkCopy bulkData = new SqlBulkCopy(connection.SqlConnectionObject, copyOptions, null);

            // All rows go in one batch. If the table is empty, the size is 0, which SqlBulkCopy
            // treats as a single batch.
            bulkData.BatchSize = table.Rows.Count;

            EventLogger.AppendJournal("Checking columns");
            // Only the number of columns is compared; the names and types of the columns are not
            // checked.
            if (server.Databases[database.Name].Tables[tableName].Columns.Count != table.Columns.Count)
            {
                throw new Exception("Bulk Copy Error:  Fields in source file do not match columns in destination table.");
            }

            bulkData.DestinationTableName = tableName;

            bulkData.WriteToServer(table);

            bulkData.Close();
            EventLogger.AppendJournal("Bulk Copy: " + table.Rows.Count.ToString() + " rows copied");
        }

        /// <summary>
        /// Drops a database.
        /// </summary>
        /// <param name="server">The SMO server to use to drop the database with.</param>
        /// <param name="databaseName">The name of the database to drop.</param>
        public void DropDatabase(Server server, string databaseName, BackgroundWorkerExt backgroundWorkerExt)
        {
            // Single-user mode has to be set first, because Drop fails while other connections are
            // still using the database.
            SetToSingleUserMode(server, databaseName);
            server.Databases[databaseName].Drop();
            EventLogger.AppendJournal("Database dropped: " + databaseName);
        }

        /// <summary>
        /// Drops a database.
        /// </summary>
        /// <param name="server">The SMO server to use to drop the database with.</param>
        /// <param name="databaseName">The name of the database to drop.</param>
        public void DropDatabase(Server server, string databaseName)
        {
            // This step is required for the same reason as in the overload above: other
            // connections would block the drop.
            SetToSingleUserMode(server, databaseName);

            server.Databases[databaseName].Drop();
            EventLogger.AppendJournal("Database dropped: " + databaseName);
        }

        //PUBLIC for testing purposes
        /// <summary>
        /// Sets a database to single user mode and overrides override any other connections.
        /// </summary>
        /// <param name="server">The SMO server to use.</param>
        /// <param name="databaseName">The name of the database to set to single user mode.</param>        
        public void SetToSingleUserMode(Server server, string databaseName)
        {
            EventLogger.AppendJournal("Executing Query to Set to SINGLE USER MODE: " + databaseName);

            // The name is wrapped in double quotes, and any embedded quote is doubled, so that
            // names with spaces or quotes form one identifier. ROLLBACK IMMEDIATE ends other
            // sessions' open transactions so the mode change does not wait for them. A null name
            // becomes an empty quoted identifier.
            server.Databases["master"].ExecuteNonQuery(string.Format("ALTER DATABASE {0} SET SINGLE_USER with ROLLBACK IMMEDIATE", "\"" + (databaseName ?? string.Empty).Replace("\"", "\"\"") + "\""));

            EventLogger.AppendJournal("Query completed");
        }


        /// <summary>
        /// Creates a login for the database.
        /// </summary>
        /// <param name="server">The SMO server object to use in login creation.</param>
        /// <param name="database">The SMO database object to use for database attribute of login.</param>
        /// <param name="groupPath">The distinguished name of the active directory group.</param>
        /// <param name="groupName">The common of the Active Directory group or other group.</param>
        /// <param name="groupType">The type of group for which to create a login (local, domain, universal, etc).</param>
        /// <returns>The SMO login object.</returns>
        public Login CreateLogin(Server server, Database database, string groupPath, string groupName, DirectoryServices.GroupType groupType, BackgroundWorkerExt backgroundWorkerExt)
        {
            string loginName = GetLoginName(server, groupPath, groupName, groupType);

            //Check if login exists
            EventLogger.AppendJournal("Checking if login already exists.");
            // A login of the same name is dropped and recreated, so the default database and login
            // type always match this request.
            Login sqlLogin = server.Logins[loginName];
            if (sqlLogin != null)
            {
                //Drop old login
                EventLogger.AppendJournal("Login exists - dropping old login: " + sqlLogin.Name);
                sqlLogin.Drop();
            }

            //Instantiate new Login
            EventLogger.AppendJournal("About to instantiate new login object " + loginName + " on server " + server.Name);
            sqlLogin = new Login(server, loginName);
            EventLogger.AppendJournal("New login object created successfully: " + sqlLogin.Name);

            EventLogger.AppendJournal("Setting login attributes.");
            // The login is always created as a Windows group, for both local and domain groups.
            sqlLogin.LoginType = LoginType.WindowsGroup;
            sqlLogin.DefaultDatabase = database.Name;
            EventLogger.AppendJournal("Login type = " + LoginType.WindowsGroup.ToString());
            EventLogger.AppendJournal("Login database = " + database.Name);

            //Create login
            EventLogger.AppendJournal("Attempting to create login " + loginName + " on server " + server.Name);

            //Some scripts were causing exception at this point because the SQL Server 2000 could not verify or recognized the name
            try
            {
                // If creation fails, the error is shown to the user. Which form is used depends on
                // whether a form is active, since ExceptionMessageBox needs an owner window. The
                // exception is then passed on to the caller.
                sqlLogin.Create();
            }
            catch (Exception ex)
            {
                if (Form.ActiveForm == null)
                {
                    MessageBox.Show("Create database unsuccessful.  This may be due to time delays associated with domain controller replication.  Please retry in several minutes or contact SolneLio support for further assistance.");
                }
                else
                {
                    Exception exception = new Exception("Create database unsuccessful.  This may be due to time delays associated with domain controller replication.  Please retry in several minutes or contact SolneLio support for further assistance.", ex);
                    ExceptionMessageBox emb = new ExceptionMessageBox(exception);
                    emb.Show(Form.ActiveForm);
                }
                throw;
            }

            EventLogger.AppendJournal("Login created successfully: " + sqlLogin.Name);
            return sqlLogin;
        }


        /// <summary>
        /// Creates a user for the database.
        /// </summary>
        /// <param name="server">The SMO server object.</param>
        /// <param name="database">The SMO database object to use to check if the database user exists and create it.</param>
        /// <param name="role">The role name.</param>
        /// <param name="groupName">The name of the database user.</param>
        /// <param name="login">The login object to use in creating the database user.</param>
        public void CreateUser(Server server, Database database, string role, string groupName, Login login, BackgroundWorkerExt backgroundWorkerExt)
        {
            // Check to see if the user already exists.  
            // If so, drop it.
            User user = database.Users[groupName];
            EventLogger.AppendJournal("Creating new user for group: " + groupName);

            // An existing user of the same name is dropped, so the new user is mapped to the given
            // login.
            if (user != null)
            {
                user.Drop();
                EventLogger.AppendJournal("Dropped existing user: " + user.Name);
            }
            // Create the user
            user = new User(database, groupName);
            user.Login = login.Name;
            EventLogger.AppendJournal("User " + user.Name + " login attribute set to: " + login.Name);
            user.Create();
            EventLogger.AppendJournal("User created successfully: " + user.Name);
        }

        /// <summary>
        /// Creates a role for the database.
        /// </summary>
        /// <param name="database">The SMO database object to use in role creation.</param>
        /// <param name="roleMembers">A generic dictionary of role members and a role association (key = role name, value = role member).</param>
        /// <param name="r">The role element of the configuration schema to use in finding other associated config elements and attributes.</param>
        /// <param name="overrideDictionary">A dictionary of permission overrides indexed by configuration object name - object type.</param>
        public void CreateRole(Database database, Dictionary<string, string> roleMembers, RolesElement r, Dictionary<string, OverridesElement> overrideDictionary, BackgroundWorkerExt backgroundWorkerExt)
        {
            DatabaseRole dbRole = database.Roles[r.Name];
            EventLogger.AppendJournal("Attempting to create role: " + r.Name);

            if (dbRole != null)
            {
                // All members are removed before the drop, because SQL Server refuses to drop a
                // role that still has members.
                StringCollection roleMemberCol = dbRole.EnumMembers();
                foreach (string sCurrent in roleMemberCol)
                {
                    dbRole.DropMember(sCurrent);
                }

                dbRole.Drop();                
                EventLogger.AppendJournal("Role dropped: " + dbRole.Name);
            }

            dbRole = new DatabaseRole(database, r.Name);
            dbRole.Create();
            EventLogger.AppendJournal("Role created: " + dbRole.Name);

            if (roleMembers.ContainsKey(r.Name))
            {
                
                string member = roleMembers[r.Name];
                // Make sure the user exists before attempting to add it to the role
                if (database.Users[member] != null)
                {
                    dbRole.AddMember(member);
                    dbRole.Alter();
                    EventLogger.AppendJournal("Adding member to role: " + member + " to " + dbRole.Name);
                }
            }

            //TABLE PERMISSIONS
            EventLogger.AppendJournal("Assigning table permissions");
            Server server = database.Parent;
            // IsSystemObject is loaded together with each table in a single query, instead of one
            // round trip per table inside the loop.
            server.SetDefaultInitFields(
                typeof(Table),
                "IsSystemObject"
                );

            foreach (Table t in database.Tables)
            {
                // Overrides are keyed as "object name-role name". An override whose object type
                // does not match grants nothing and skips the defaults. Override lookups happen
                // before the system-object check, so an override also applies to system objects.
                if (overrideDictionary.ContainsKey(t.Name + "-" + dbRole.Name))
                {
                    OverridesElement o = overrideDictionary[t.Name + "-" + dbRole.Name];
                    // The type match is case-insensitive; the expected type names are "table",
                    // "view", "function" and "storedprocedure".
                    if (o.ObjectType.ToLower() == "table")
                    {
                        AssignPermissions(o.Permissions, t, dbRole, backgroundWorkerExt);
                    }
                }
                else
                {
                    if (!t.IsSystemObject)
                    {
                        AssignPermissions(r.DefaultTablePermissions, t, dbRole, backgroundWorkerExt);
                    }
                    else
                    {
                        ReportProgress.Update(Resources.SkipSystemTableColon + t.Name, backgroundWorkerExt);
                    }
                }
            }

            //VIEW PERMISSIONS
            EventLogger.AppendJournal("Assigning view permissions");

            server = database.Parent;
            server.SetDefaultInitFields(
                typeof(Microsoft.SqlServer.Management.Smo.View),
                "IsSystemObject"
                );

            foreach (Microsoft.SqlServer.Management.Smo.View v in database.Views)
            {
                if (overrideDictionary.ContainsKey(v.Name + "-" + dbRole.Name))
                {
                    OverridesElement o = overrideDictionary[v.Name + "-" + dbRole.Name];
                    if (o.ObjectType.ToLower() == "view")
                    {
                        AssignPermissions(o.Permissions, v, dbRole, backgroundWorkerExt);
                    }
                }
                else
                {
                    if (!v.IsSystemObject)
                    {
                        AssignPermissions(r.DefaultViewPermissions, v, dbRole, backgroundWorkerExt);
                    }
                    else
                    {
                        ReportProgress.Update(Resources.SkipSystemViewColon + v.Name, backgroundWorkerExt);
                    }
                }
            }

            //FUNCTION PERMISSIONS
            EventLogger.AppendJournal("Assigning function permissions");

            server = database.Parent;
            server.SetDefaultInitFields(
                typeof(UserDefinedFunction),
                "IsSystemObject"
                );

            foreach (UserDefinedFunction u in database.UserDefinedFunctions)
            {
                if (overrideDictionary.ContainsKey(u.Name + "-" + dbRole.Name))
                {
                    OverridesElement o = overrideDictionary[u.Name + "-" + dbRole.Name];
                    if (o.ObjectType.ToLower() == "function")
                    {
                        AssignPermissions(o.Permissions, u, dbRole, backgroundWorkerExt);
                    }
                }
                else
                {
                    if (!u.IsSystemObject)
                    {
                        AssignPermissions(r.DefaultFunctionPermissions, u, dbRole, backgroundWorkerExt);
                    }
                    else
                    {
                        ReportProgress.Update(Resources.SkipSystemFunctionColon + u.Name, backgroundWorkerExt);
                    }
                }
            }

            //STORED PROCEDURE PERMISSIONS
            EventLogger.AppendJournal("Assigning stored procedure permissions");

            server = database.Parent;
            server.SetDefaultInitFields(
                typeof(StoredProcedure),
                "IsSystemObject"
                );
            foreach (StoredProcedure p in database.StoredProcedures)
            {
                if (overrideDictionary.ContainsKey(p.Name + "-" + dbRole.Name))
                {
                    OverridesElement o = overrideDictionary[p.Name + "-" + dbRole.Name];
                    if (o.ObjectType.ToLower() == "storedprocedure")
                    {
                        AssignPermissions(o.Permissions, p, dbRole, backgroundWorkerExt);
                    }
                }
                else
                {
                    if (!p.IsSystemObject)
                    {
                        AssignPermissions(r.DefaultStoredProcedurePermissions, p, dbRole, backgroundWorkerExt);
                    }
                    else
                    {
                        ReportProgress.Update(Resources.SkipSystemProcColon + p.Name, backgroundWorkerExt);
                    }
                }
            }
            
            //Commit all changes
            database.Alter();

        }

        public void PerformConsistencyChecks(Microsoft.SqlServer.Management.Smo.Database database, BackgroundWorkerExt backgroundWorkerExt)
        {
            EventLogger.AppendJournal("Attempting to perform consistency checks on " + database.Name);

            database.CheckCatalog();

            foreach (FileGroup fg in database.FileGroups)
            {
                ReportProgress.Update(backgroundWorkerExt);
                fg.CheckFileGroup();
            }

            // Check all tables, repairing by rebuild where needed.
            database.CheckTables(Microsoft.SqlServer.Management.Smo.RepairType.Rebuild);
            EventLogger.AppendJournal("Consistency checks completed successfully.");
        }

        public void ResetIdentityColumns(Microsoft.SqlServer.Management.Smo.Database database, BackgroundWorkerExt backgroundWorkerExt)
        {
            EventLogger.AppendJournal("Attempting to reset identify columns for each table in " + database.Name);
            foreach (Table t in database.Tables)
            {
                if (!t.IsSystemObject)
                {
                    bool hasIdentities = false;
                    foreach (Column c in t.Columns)
                    {
                        if (c.Identity)
                        {
                            hasIdentities = true;
                            break;
                        }
                    }
                    if (hasIdentities)
                    {
                        ReportProgress.Update(backgroundWorkerExt);
                        // Only tables with an identity column are reseeded; tables without one are
                        // skipped.
                        t.CheckIdentityValue();
                        t.CheckTable();
                    }
                }
            }
            EventLogger.AppendJournal("Identity columns reset successfully.");
        }

        public void CheckTableIndexes(Microsoft.SqlServer.Management.Smo.Database database, BackgroundWorkerExt backgroundWorkerExt)
        {
            EventLogger.AppendJournal("Attempting to check indexes for each table in " + database.Name);
            foreach (Table item in database.Tables)
            {
                ReportProgress.Update(backgroundWorkerExt);
                foreach (Microsoft.SqlServer.Management.Smo.Index index in item.Indexes)
                {
                    index.CheckIndex();
                } 
            }

            EventLogger.AppendJournal("Table indexes have been checked successfully.");
        }

        public void RebuildTableIndexes(Microsoft.SqlServer.Management.Smo.Database database, BackgroundWorkerExt backgroundWorkerExt)
        {
            EventLogger.AppendJournal("Attempting to rebuild indexes for each table in " + database.Name);
            foreach (Table t in database.Tables)
            {
                if (!t.IsSystemObject)
                {
                    ReportProgress.Update(backgroundWorkerExt);
                    // Each index is rebuilt with a fill factor of 85, which leaves 15% free space
                    // on each leaf page.
                    t.RebuildIndexes(85);
                }
            }

            EventLogger.AppendJournal("Table indexes have been rebuilt successfully.");
        }

        public void SetUserAccessMode(Microsoft.SqlServer.Management.Smo.Database database, DatabaseUserAccess userAccess,
            BackgroundWorkerExt backgroundWorkerExt)
        {
            database.DatabaseOptions.UserAccess = userAccess;
            // The change waits at most 15 seconds. The log entry is written only after the change
            // succeeds.
            database.DatabaseOptions.Alter(TimeSpan.FromSeconds(15));
            EventLogger.AppendJournal("Changing user mode for " + database.Name + " to " + userAccess.ToString().ToUpper());
        }

        public DatabaseUserAccess GetUserAccessMode(Microsoft.SqlServer.Management.Smo.Database database,
            BackgroundWorkerExt backgroundWorkerExt)
        {
            DatabaseUserAccess userAccess = database.DatabaseOptions.UserAccess;
            EventLogger.AppendJournal("Initial user mode for " + database.Name + " is " + userAccess.ToString().ToUpper());
            return userAccess;
        }

        public void AttachDatabase(Microsoft.SqlServer.Management.Smo.Server server, string databaseName, string file,
            BackgroundWorkerExt backgroundWorkerExt)
        {
            StringCollection files = new StringCollection();
            files.Add(file);
            server.AttachDatabase(databaseName, files);
            EventLogger.AppendJournal("Database file attached: " + databaseName);
        }

        public void DetachDatabase(Microsoft.SqlServer.Management.Smo.Server server, string databaseName,
            BackgroundWorkerExt backgroundWorkerExt)
        {
            // The second argument makes the detach update statistics first.
            server.DetachDatabase(databaseName, true);
            EventLogger.AppendJournal("Database file detached: " + databaseName);
        }

        public void CheckPointAndTruncateLog(Microsoft.SqlServer.Management.Smo.Database database, BackgroundWorkerExt backgroundWorkerExt)
        {
            database.Checkpoint();
            // The checkpoint writes dirty pages before the log truncation.
            database.TruncateLog();
            EventLogger.AppendJournal("CheckPoint and Truncate Log performed: " + database.Name);
        }

        public void ChangePassword(Microsoft.SqlServer.Management.Smo.Server server, string userName, string oldPassword, string newPassword, BackgroundWorkerExt backgroundWorkerExt)
        {
            // The login is always "SA", whatever userName is passed. Only the change-password call
            // is made; the login is not created.
            Login login = new Login(server, "SA");

            login.LoginType = LoginType.SqlLogin;
            login.ChangePassword(oldPassword, newPassword);
            EventLogger.AppendJournal("SA Password changed.");
        }

        public void ChangeServerLoginMode(Microsoft.SqlServer.Management.Smo.Server server, ServerLoginMode loginMode, BackgroundWorkerExt backgroundWorkerExt)
        {
            server.Settings.LoginMode = loginMode;
            // The server usually has to be restarted before a new login mode takes effect.
            server.Settings.Alter();
            EventLogger.AppendJournal("Server login mode changed: " + loginMode.ToString());
        }

        public void IncreaseDatabaseSize(int size, Microsoft.SqlServer.Management.Smo.Database database, BackgroundWorkerExt backgroundWorkerExt)
        {
            // The size argument is the target total in MB, not an increment, so the extra space is
            // the target minus the current size. For example, a target of 500 with a current size
            // of 300 gives 200 MB to spread across the data files.
            double additionalSpace = size - database.Size;
            EventLogger.AppendJournal("Current database size is: " + database.Size.ToString() + " MB");
            EventLogger.AppendJournal("Additional space needed is: " + additionalSpace.ToString() + " MB");

            // Check to see if the additional space requested is bigger than the current size.
            // Shrinking takes too long and capping out at existing db size is ridiculous.
            if (additionalSpace <= 0)
            {
                // Additional space is less than or equal to 0, just return
                EventLogger.AppendJournal("Additional space needed is less than or equal to 0 - returning");
                return;
            }

            // Find the total number of data files with all the filegroups
            int dataFileCount = 0;
            // The data files are counted in a first pass so the division in the next loop uses the
            // total across all filegroups.
            foreach (FileGroup fGroup in database.FileGroups)
            {
                foreach (DataFile dFile in fGroup.Files)
                {
                    dataFileCount++;
                }
            }

            // Go through all the data files in all the file groups increasing each by a certain amount
            foreach (FileGroup fileGroup in database.FileGroups)
            {
                foreach (DataFile file in fileGroup.Files)
                {
                    // Each data file grows by an equal share of the requested space, converted
                    // from MB to KB because SMO file sizes are in KB. For example, growing from
                    // 300 MB to 500 MB across 4 data files adds 200 / 4 = 50 MB, or 51200 KB, to
                    // each file.
                    file.Size = (file.Size + ((additionalSpace / dataFileCount) * 1024));
                    EventLogger.AppendJournal("Increased " + file.Name + " file to " + file.Size.ToString() + " MB");
                }
            }

            // The new file sizes are sent to the server only by this Alter call; until it runs,
            // the size changes exist only on the SMO objects.
            database.Alter();
            EventLogger.AppendJournal("Database " + database.Name + " size increased to: " + size.ToString() + " MB");
        }


        public void ShrinkDatabase(Microsoft.SqlServer.Management.Smo.Database database, int percentFreeSpace,
            ShrinkMethod method, BackgroundWorkerExt backgroundWorkerExt)
        {
            database.Shrink(percentFreeSpace, method);
            EventLogger.AppendJournal("Database " + database.Name + " size decreased by: " + percentFreeSpace.ToString() + " % [" + method.ToString() + "]");
        }

        public void ViewDatabaseStatistics(Microsoft.SqlServer.Management.Smo.Server server, Microsoft.SqlServer.Management.Smo.Database db, 
            BackgroundWorkerExt backgroundWorkerExt)
        {
            DatabaseStatistics statistics = new DatabaseStatistics();
            // Database Information
            statistics.Add(Resources.DatabaseColonUC + db.Name);
            statistics.Add(Resources.CreateDateColon + db.CreateDate.ToLongDateString());
            statistics.Add(Resources.SizeColon + db.Size + Resources.MB);
            // SpaceAvailable is in KB, while Size is already in MB, so only SpaceAvailable is
            // divided by 1024.
            statistics.Add(Resources.AvailableColon + (db.SpaceAvailable / 1024) + Resources.MB);
            statistics.Add(Resources.StatusColon + db.Status);
            statistics.Add(Resources.OwnerColon + db.Owner);
            statistics.Add(Resources.NumberOfUsersColon + db.Users.Count);
            statistics.Add("");
            EventLogger.AppendJournal("Database Statistics", statistics);
            // Data File and Log File Information
            foreach (FileGroup fGroup in db.FileGroups)
            {
                foreach (DataFile file in fGroup.Files)
                {
                    ReportProgress.Update(Resources.DataFileColon + file.Name, backgroundWorkerExt);
                    statistics.Add(Resources.DataFileColonUC + file.Name);
                    statistics.Add(Resources.FileGroupColon + file.Parent);
                    statistics.Add(Resources.PathColon + file.FileName);
                    // File sizes and used space are in KB and are shown in MB. The division is
                    // floating point, so the values can have fractions.
                    statistics.Add(Resources.SizeColon + (file.Size / 1024) + Resources.MB);
                    statistics.Add(Resources.UsedSpaceColon + (file.UsedSpace / 1024) + Resources.MB);
                    statistics.Add(Resources.AvailableSpaceColon + (file.AvailableSpace / 1024) + Resources.MB);
                    statistics.Add("");
                }
            }

            foreach (LogFile log in db.LogFiles)
            {
                ReportProgress.Update(Resources.LogFileColon + log.Name, backgroundWorkerExt);
                statistics.Add(Resources.LogFileColonUC + log.Name);
                statistics.Add(Resources.FileGroupColon + log.Parent);
                statistics.Add(Resources.PathColon + log.FileName);
                statistics.Add(Resources.SizeColon + (log.Size / 1024) + Resources.MB);
                statistics.Add(Resources.UsedSpaceColon + (log.UsedSpace / 1024) + Resources.MB);
                statistics.Add("");
            }
            // Table Information
            foreach (Table table in db.Tables)
            {
                if (!table.IsSystemObject)
                {
                    ReportProgress.Update(Resources.TableColon + table.Name, backgroundWorkerExt);
                    statistics.Add(Resources.TableColonUC + table.Name);
                    // Table space figures are in KB and are converted to MB for display.
                    statistics.Add(Resources.DataSpaceUsedColon + (table.DataSpaceUsed / 1024) + Resources.MB);
                    statistics.Add(Resources.IndexSpaceUsedColon + (table.IndexSpaceUsed / 1024) + Resources.MB);
                    statistics.Add(Resources.SchemaColon + table.Schema);
                    statistics.Add(Resources.RowCountColon + table.RowCount.ToString());
                    statistics.Add("");
                }
            }
            // Server Information
            ReportProgress.Update(Resources.RetrievingServerInformation, backgroundWorkerExt);
            statistics.Add(Resources.ServerInformationColonUC);
            foreach (Microsoft.SqlServer.Management.Smo.Property item in server.Information.Properties)
            {
                statistics.Add(item.Name + ": " + item.Value);
            }

            //Server Configuration Information
            statistics.Add("");
            ReportProgress.Update(Resources.RetrievingServerConfiguration, backgroundWorkerExt);
            statistics.Add(Resources.ServerConfigurationColonUC);
            foreach (ConfigProperty item in server.Configuration.Properties)
            {
                statistics.Add(item.DisplayName + ": " + item.ConfigValue);
            }
            //End
            statistics.Add("");
            ReportProgress.SendDatabaseStatistics(statistics, backgroundWorkerExt);
        }

        public int GetCurrentDatabaseSize(Microsoft.SqlServer.Management.Smo.Database database)
        {
            // The size in MB is converted to an int, with the fractional part rounded.
            return Convert.ToInt32(database.Size);
        }

        public List<string> GetCurrentFileSizes(Microsoft.SqlServer.Management.Smo.Database database)
        {
            List<string> fileSizes = new List<string>();
            foreach (FileGroup fileGroup in database.FileGroups)
            {
                foreach (DataFile file in fileGroup.Files)
                {
                    // File sizes are converted from KB to MB for display.
                    fileSizes.Add(file.Name + " (" + file.Size / 1024 + Resources.MB + ")");
                }
            }
            foreach (LogFile log in database.LogFiles)
            {
                fileSizes.Add(log.Name + " (" + log.Size / 1024 + Resources.MB + ")");
            }
            return fileSizes;
        }

        /// <summary>
        /// Gets path based on users options - should override or use master server path instead.
        /// </summary>
        /// <returns>Path - UNC format.</returns>
        private string GetPath(Server server, bool useOverride, string overridePath, string filename)
        {
            string path;

            if (useOverride)
            {
                path = ValidatedPath(overridePath) + filename;
            }
            else
            {
                path = ValidatedPath(server.Information.MasterDBPath) + filename;
            }

            return path;
        }

        /// <summary>
        /// Gets the common name for the login name.
        /// </summary>
        /// <param name="server">The SMO server object to use in determining the target machine.</param>
        /// <param name="groupPath">The distinguished name of the group.</param>
        /// <param name="groupName">The common name of the group.</param>
        /// <param name="groupType">The type of group for determining login name.</param>
        /// <returns>Login name.</returns>
        private string GetLoginName(Server server, string groupPath, string groupName, DirectoryServices.GroupType groupType)
        {
            string loginName = "";
            EventLogger.AppendJournal("Attempting to build login name.");

            string[] serverName;
            string name = server.Name;
            char[] serverInstancechar = { '\\' };
            serverName = name.Split(serverInstancechar);
            // The machine is the part of the server name before any backslash. For example,
            // "HOST\SQLEXPRESS" gives "HOST", and a default instance "HOST" stays "HOST".
            string machineName = serverName[0];
            EventLogger.AppendJournal("Target Machine: " + machineName);

            //If Local Machine and Local SQL Server, build local user path.
            if ((groupType == DirectoryServices.GroupType.LocalGroup) && !IsDomainController(machineName))
            {
                loginName = machineName + "\\" + groupName;
                EventLogger.AppendJournal("Group type is local, so login name takes form:  machineName\\\\\\groupName.");
            }
            else //Build Network Path this way - as local group on dc may live on other network domain
            {
                EventLogger.AppendJournal("Group Path = " + groupPath);
                int index = groupPath.IndexOf("DC=");
                string path = "LDAP://" + groupPath.Substring(index, groupPath.Length - index);
                EventLogger.AppendJournal("Ldap Path for Domain: " + path);
                string netBiosDomainName = GetNetBiosDomainName(path);
                EventLogger.AppendJournal("Netbios Domain Name: " + netBiosDomainName);

                loginName = netBiosDomainName + "\\" + groupName;
                EventLogger.AppendJournal("Group type is " + groupType.ToString() + " so login name takes form: netBiosDomainName\\groupName.");
            }

            EventLogger.AppendJournal("Login name: " + loginName);
            return loginName;
        }

        /// <summary>
        /// Determines if a machine is a domain controller.
        /// </summary>
        /// <param name="machineName">The machine name to check.</param>
        /// <returns>True/False</returns>
        public bool IsDomainController(string machineName)
        {
            EventLogger.AppendJournal("Checking if target machine is domain controller.");
            // The host name is resolved through DNS so that it has the same fully qualified form
            // as the DomainController names it is compared against; the comparison is exact and
            // case-sensitive.
            IPHostEntry iphostentry = Dns.GetHostEntry(machineName);
            string hostName = iphostentry.HostName.ToString();


            Domain d = GetDomainOfTargetMachineUsingWMI(machineName);
            // When the domain cannot be found, for example for a machine outside any domain or
            // when WMI is unreachable, the machine is treated as not a domain controller.
            if (d == null)
            {
                return false;
            }

            foreach (DomainController dc in d.DomainControllers)
            {
                EventLogger.AppendJournal("Comparing DC: " + dc.Name + " to " + hostName);
                if (dc.Name == hostName)
                {
                    EventLogger.AppendJournal("Match found - target is DC");
                    return true;
                }
            }

            EventLogger.AppendJournal("Match not found - target is not a DC");
            return false;
        }

        /// <summary>
        /// Gets the domain of a remote machine.
        /// </summary>
        /// <param name="machineName">Name of the machine.</param>
        /// <returns>The domain, or null if it could not be obtained.</returns>
        private Domain GetDomainOfTargetMachineUsingWMI(string machineName)
        {
            try
            {
                EventLogger.AppendJournal("Attempting to obtain domain of target machine using WMI.");

                ConnectionOptions connectionOptions = new ConnectionOptions();
                ManagementPath path = new ManagementPath(String.Format(@"\\{0}\root\cimv2", machineName));
                ManagementScope scope = new ManagementScope(path, connectionOptions);

                EventLogger.AppendJournal("Attempting to connect to target machine " + machineName + " using WMI");
                scope.Connect();

                EventLogger.AppendJournal("Attempting to retrieve domain information.");
                string value = null;

                ManagementClass managementClass = new ManagementClass(scope, new ManagementPath("Win32_ComputerSystem"), null);
                ManagementObjectCollection managementCollection = managementClass.GetInstances();

                // Win32_ComputerSystem has a single instance, so only the first one is read.
                foreach (ManagementObject managementObject in managementCollection)
                {
                    value = managementObject["Domain"].ToString();
                    break;
                }
                EventLogger.AppendJournal("Domain for target machine is: " + value);

                EventLogger.AppendJournal("Attempting to create domain object: " + value);

                // If no instance was returned, value is still null, and the exception from this
                // call falls into the catch below.
                DirectoryContext context = new DirectoryContext(DirectoryContextType.Domain, value);
                Domain d = Domain.GetDomain(context);

                EventLogger.AppendJournal("Domain object \"" + d.Name + "\" created successfully.");

                return d;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Ensures path ends with backslash.
        /// </summary>
        /// <param name="path">The path to validate.</param>
        /// <returns>Path with backslash - validated.</returns>
        private string ValidatedPath(string path)
        {
            // A trailing backslash is added when missing. For example, "D:\Data" becomes
            // "D:\Data\". A null path throws here.
            if (!path.EndsWith("\\"))
            {
                path += "\\";
            }
            return path;
        }

        /// <summary>
        /// Assigns permissions to table.
        /// </summary>
        /// <param name="permissions">The permissions to assign.</param>
        /// <param name="table">The SMO table object to assign the permissions to.</param>
        /// <param name="role">The SMO role to use in calling the permission assignment method.</param>
        private void AssignPermissions(string permissions, Table table, DatabaseRole role, BackgroundWorkerExt backgroundWorkerExt)
        {
            bool foundPermissions = false;
            ReportProgress.Update(Resources.AssigningPermissionsColon + table.Name, backgroundWorkerExt);

            // Permission codes are single letters anywhere in the string, and the match is
            // case-sensitive: S=Select, I=Insert, U=Update, D=Delete. For example, "SI" grants
            // Select and Insert, and an empty string grants nothing.
            if (permissions.Contains("S"))
            {
                table.Grant(ObjectPermission.Select, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("I"))
            {
                table.Grant(ObjectPermission.Insert, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("U"))
            {
                table.Grant(ObjectPermission.Update, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("D"))
            {
                table.Grant(ObjectPermission.Delete, role.Name);
                foundPermissions = true;
            }
        }

        /// <summary>
        /// Assigns permissions to view.
        /// </summary>
        /// <param name="permissions">The permissions to assign.</param>
        /// <param name="view">The SMO view object to assign the permissions to.</param>
        /// <param name="role">The SMO role to use in calling the permission assignment method.</param>
        private void AssignPermissions(string permissions, Microsoft.SqlServer.Management.Smo.View view, DatabaseRole role, BackgroundWorkerExt backgroundWorkerExt)
        {
            bool foundPermissions = false;

            ReportProgress.Update(Resources.AssigningPermissionsColon + view.Name, backgroundWorkerExt);

            // The letter codes are the same as those used for tables.
            if (permissions.Contains("S"))
            {
                view.Grant(ObjectPermission.Select, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("I"))
            {
                view.Grant(ObjectPermission.Insert, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("U"))
            {
                view.Grant(ObjectPermission.Update, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("D"))
            {
                view.Grant(ObjectPermission.Delete, role.Name);
                foundPermissions = true;
            }
        }

        /// <summary>
        /// Assigns permissions to function.
        /// </summary>
        /// <param name="permissions">The permissions to assign.</param>
        /// <param name="function">The SMO function object to assign the permissions to.</param>
        /// <param name="role">The role to use in calling the permission assignment method.</param>
        private void AssignPermissions(string permissions, UserDefinedFunction function, DatabaseRole role, BackgroundWorkerExt backgroundWorkerExt)
        {
            bool foundPermissions = false;
            ReportProgress.Update(Resources.AssigningPermissionsColon + function.Name, backgroundWorkerExt);

            // Table-valued functions accept S, I, U and D; the same letters are tried on every
            // function.
            if (permissions.Contains("S"))
            {
                function.Grant(ObjectPermission.Select, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("I"))
            {
                function.Grant(ObjectPermission.Insert, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("U"))
            {
                function.Grant(ObjectPermission.Update, role.Name);
                foundPermissions = true;
            }
            if (permissions.Contains("D"))
            {
                function.Grant(ObjectPermission.Delete, role.Name);
                foundPermissions = true;
            }
            // Functions additionally accept E for Execute.
            if (permissions.Contains("E"))
            {
                function.Grant(ObjectPermission.Execute, role.Name);
                foundPermissions = true;
            }
        }

        /// <summary>
        /// Assigns permissions to stored procedure.
        /// </summary>
        /// <param name="permissions">The permissions to assign.</param>
        /// <param name="storedProcedure">The SMO stored procedure object to assign the permissions to.</param>
        /// <param name="role">The role to use in calling the permission assignment method.</param>
        private void AssignPermissions(string permissions, StoredProcedure storedProcedure, DatabaseRole role, BackgroundWorkerExt backgroundWorkerExt)
        {
            bool foundPermissions = false;
            ReportProgress.Update(Resources.AssigningPermissionsColon + storedProcedure.Name, backgroundWorkerExt);

            // Stored procedures only accept E; any other letters are ignored.
            if (permissions.Contains("E"))
            {
                storedProcedure.Grant(ObjectPermission.Execute, role.Name);
                foundPermissions = true;
            }
        }

        /// <summary>
        /// Gets the NetBIOS domain name using the fully-qualified ldap path.
        /// </summary>
        /// <param name="ldapPath">The fully-qualified ldap path with which to use to get the NetBIOS domain name - e.g. ldap://cn=mynewgroup,dc=example,dc=org.</param>
        /// <returns>NetBIOS Domain Name</returns>
        public static string GetNetBiosDomainName(string ldapPath)
        {
            EventLogger.AppendJournal("Attempting to get NetBIOS Domain Name.");

            string netBiosDomainName = null;
            if (ldapPath.ToUpper().StartsWith("LDAP://"))
            {
                ldapPath = ldapPath.Substring(7);
            }


            ldapPath = ConvertDistinguishedNameToCommonName(ldapPath);
            // The dotted domain name is used as a server name, so rootDSE is read from a domain
            // controller of that domain.
            DirectoryEntry entry = new DirectoryEntry("LDAP://" + ldapPath + "/rootDSE");

            string defaultNamingContext = (string)entry.Properties["defaultNamingContext"].Value;
            EventLogger.AppendJournal("Default naming context found: " + defaultNamingContext);

            string configurationNamingContext = (string)entry.Properties["configurationNamingContext"].Value;
            EventLogger.AppendJournal("Configuration naming context found: " + configurationNamingContext);

            entry = null;

            EventLogger.AppendJournal("Searching for netBIOS Name.");
            DirectoryEntry searchRoot = new DirectoryEntry("LDAP://CN=Partitions," + configurationNamingContext);

            // The crossRef whose ncName matches the domain's naming context holds that domain's
            // NetBIOS name.
            string searchFilter = "(&(objectCategory=crossRef)(ncName=" + defaultNamingContext + "))";

            using (DirectorySearcher ds = new DirectorySearcher(searchRoot, searchFilter))
            {
                ds.PageSize = 100;
                ds.CacheResults = false;
                // FindOne returns null when nothing matches, and the next line would then throw.
                SearchResult findOne = ds.FindOne();
                EventLogger.AppendJournal("Search results found.");

                entry = new DirectoryEntry(findOne.Path);

                // nETBIOSName is the netbios Name of the domain
                netBiosDomainName = (string)entry.Properties["nETBIOSName"].Value;
            }

            EventLogger.AppendJournal("NetBIOS domain name: " + netBiosDomainName);
            return netBiosDomainName;
        }

        public static string ConvertDistinguishedNameToCommonName(string Input)
        {
            EventLogger.AppendJournal("Converting Distinguished Name to common name.");
            EventLogger.AppendJournal("Distinguished name: " + Input);
            // The prefix is removed here as well, so callers may pass a DN with or without it.
            Input = Input.Replace("LDAP://", "");

            string[] parts = Input.Split(',');
            StringBuilder builder = new StringBuilder();
            foreach (string s in parts)
            {
                // Each component keeps only the text after its first '='. For example,
                // "DC=example,DC=org" becomes "example.org". Every component is kept, so any CN or
                // OU parts also become labels of the result.
                string val = s.Substring(s.IndexOf("=") + 1);
                if (builder.Length > 0)
                {
                    builder.Append(".");
                }
                builder.Append(val);
            }
            EventLogger.AppendJournal("Converted to common name: " + builder.ToString());
            return builder.ToString();
        }

        private void ReplaceIllegalChars(ref string filename)
        {
            // The characters replaced are those Windows forbids in file names; each becomes '_'.
            filename = filename.Replace('?', '_');
            filename = filename.Replace('"', '_');
            filename = filename.Replace('/', '_');
            filename = filename.Replace('\\', '_');
            filename = filename.Replace('>', '_');
            filename = filename.Replace('<', '_');
            filename = filename.Replace('*', '_');
            filename = filename.Replace('|', '_');
            filename = filename.Replace(':', '_');
        }
    }
}
