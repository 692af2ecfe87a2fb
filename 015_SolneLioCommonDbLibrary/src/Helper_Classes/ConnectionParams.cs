/*
 * Holds the settings for one database connection and turns them into a single string of /Key=Value
 * parts through BuildConnectionString. All settings are plain read/write properties that start
 * from fixed defaults. The user name and password only reach the built string when
 * WindowsAuthentication is false.
 */
namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    using System.Windows.Forms;

    public class ConnectionParams
    {
        #region Members

        private string _serverName = "";
        private string _databaseName = "";
        private string _userName = "";
        private string _password = "";
        /// <summary>
        /// The 15 is only a starting value and is not part of the string that BuildConnectionString
        /// builds.
        /// </summary>
        private int _timeOutValue = 15;
        /// <summary>
        /// This defaults to true, so the built string leaves out the credentials unless a caller
        /// sets it to false.
        /// </summary>
        private bool _windowsAuthentication = true;
        /// <summary>
        /// ServerOnly and RetrievedConnectionInformation are only stored here and start as false;
        /// neither one changes the built string.
        /// </summary>
        private bool _serverOnly;
        private bool _retrievedConnectionInformation;

        #endregion

        #region Properties
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public bool WindowsAuthentication
        {
            get { return _windowsAuthentication; }
            set { _windowsAuthentication = value; }
        }

        public bool ServerOnly
        {
            get { return _serverOnly; }
            set { _serverOnly = value; }
        }

        public int TimeOutValue
        {
            get { return _timeOutValue; }
            set { _timeOutValue = value; }
        }

        public bool RetrievedConnectionInformation
        {
            get { return _retrievedConnectionInformation; }
            set { _retrievedConnectionInformation = value; }
        }

        #endregion
        #region Public Functions

        public string BuildConnectionString()
        {
            // For example, server "srv" and database "db" give "/Source=srv /DatabaseName=db". The
            // values are joined as they are, without quoting or escaping.
            string connectionString = "/Source=" + ServerName + " /DatabaseName=" + DatabaseName;
            if (!WindowsAuthentication)
            {
                // With WindowsAuthentication set to false, the same example becomes "/Source=srv
                // /DatabaseName=db /UserName=u /Password=p".
                connectionString = connectionString + " /UserName=" + UserName + " /Password=" + Password;
            }
            return connectionString;
        }
        #endregion
    }
}
