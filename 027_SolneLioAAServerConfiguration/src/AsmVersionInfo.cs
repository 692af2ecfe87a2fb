/*
 * Reads the product's database connection details and version numbers from a provider and compares
 * them with the running assembly's version. The public constructor takes a connection string from
 * the provider and splits it into server, database and credential fields. It then lets the
 * provider fill the Configured* numbers and asks it for the database version. An empty connection
 * string or a failing version lookup sets IsNotInstalled, but a malformed connection string still
 * throws out of the constructor.
 */
using System;
using System.Globalization;
using System.Data.SqlClient;
using System.Reflection;
using System.Diagnostics;
using Microsoft.SqlServer.Management.Smo;

namespace SolneLio.AA.Server.Configuration
{
    public sealed class AsmVersionInfo
    {
        public AsmVersionInfo() : this(new AsmVersionInfoProvider()){}

        public AsmVersionInfo(IAsmVersionInfoProvider provider)
        {
            DatabaseVersion = 0.0M;
            Provider = provider;
            GetVersionInfo();
        }

        /// <summary>
        /// Builds only the shared NotInstalled instance: Provider stays null, DatabaseVersion keeps
        /// its default of zero, and no provider call is made.
        /// </summary>
        AsmVersionInfo(bool empty)
        {
            IsNotInstalled = true;
        }

        IAsmVersionInfoProvider Provider { get; set; }

        public bool IsNotInstalled { get; private set; }

        void GetVersionInfo()
        {
            Trace.WriteLine("Getting version information...");
            string connectionString = Provider.GetConnectionString();

            // With no connection string nothing else is read, so the server, database and
            // Configured* fields keep their defaults.
            if (string.IsNullOrEmpty(connectionString))
            {
                IsNotInstalled = true;
                return;
            }

            ParseConnectionString(connectionString);
            // Runs before the database query, so the configured version is still filled in when
            // that query fails.
            Provider.SetConfiguredVersionInfo(this);
            
            try
            {
                DatabaseVersion = Provider.GetDatabaseVersion(connectionString);
            }
            catch (Exception ex)
            {
                // A failed lookup leaves DatabaseVersion at 0.0 and marks the product not
                // installed, which makes IsDatabaseUpgradeRequired return false.
                Trace.WriteLine(ex.Message);
                IsNotInstalled = true;
            }
        }

        void ParseConnectionString(string connectionString)
        {
            Trace.WriteLine("Parsing connection string...");
            SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder(connectionString);
            DatabaseName = connection.InitialCatalog;
            DatabaseServer = connection.DataSource;
            IntegratedSecurity = connection.IntegratedSecurity;

            // Credentials are copied only for SQL authentication; with integrated security
            // Password and Username stay null.
            if (connection.IntegratedSecurity == false)
            {
                Password = connection.Password;
                Username = connection.UserID;
            }
        }

        public decimal DatabaseVersion { get; set; }

        public string DatabaseName { get; set; }

        public string DatabaseServer { get; set; }

        public bool IntegratedSecurity { get; set; }

        public string Password { get; set; }

        public string Username { get; set; }

        public int ConfiguredMajor { get; set; }

        public int ConfiguredMinor  { get; set; }

        public int ConfiguredMajorRev { get; set; }

        public int ConfiguredBuild { get; set; }

        public string ConfiguredVersion
        {
            get
            {
                return string.Format("{0}.{1}.{2}.{3}", ConfiguredMajor, ConfiguredMinor, ConfiguredMajorRev, ConfiguredBuild);
            }
        }

        /// <summary>
        /// Any one of the four provider-filled numbers differing from the executing assembly's
        /// version part gives false.
        /// </summary>
        public bool RunningMatchesConfigured
        {
            get
            {
                if (ConfiguredMajor != Major)
                    return false;
                if (ConfiguredMinor != Minor)
                    return false;
                if (ConfiguredMajorRev != MajorRevision)
                    return false;
                if (ConfiguredBuild != Build)
                    return false;

                return true;
            }
        }

        public bool IsDatabaseUpgradeRequired
        {
            get
            {
                if (IsNotInstalled)
                    return false;

                // The invariant culture keeps "5.1" parsed as five point one where the decimal
                // separator is a comma. Example: a DatabaseVersion of 5.0 is below 5.1, so an
                // upgrade is required, and 5.1 or higher needs none.
                decimal compareValue = decimal.Parse("5.1", CultureInfo.InvariantCulture);

                if (DatabaseVersion < compareValue)
                    return true;

                return false;
            }
        }

        public override string ToString()
        {
            return string.Format("Application:{0};Database:{1}", ConfiguredVersion, DatabaseVersion);
        }

        public static int Major
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.Major;
            }
        }

        public static int Minor
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.Minor;
            }
        }

        public static int MajorRevision
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.MajorRevision;
            }
        }

        public static int Build
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.MinorRevision;
            }
        }

        /// <summary>
        /// One instance shared by every caller, so a setter called on it changes what all holders
        /// see.
        /// </summary>
        public static AsmVersionInfo NotInstalled = new AsmVersionInfo(true);

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equality and hashing stay reference-based, so two instances with equal fields are not
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
