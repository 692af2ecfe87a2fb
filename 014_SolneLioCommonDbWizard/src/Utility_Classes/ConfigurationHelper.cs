using SolneLio.Common.DbLibrary.Helper_Classes;

namespace SolneLio.Common.DbWizard.Utility_Classes
{
    /// <summary>
    /// Helper class for dealing with config file operations.
    /// </summary>
    public class ConfigurationHelper
    {
        /// <summary>
        /// Field that holds the Configuration Parameters.
        /// </summary>
        public static ConfigurationParams _configParams;

        /// <summary>
        /// Field that holds the Operation we want to perform: i.e. CREATEDATABASE.
        /// </summary>
        public static string _operation;

        /// <summary>
        /// Property that gets the Application Settings from the Configuration Parameters.
        /// </summary>
        public static ApplicationSettings AppSettings
        {
            // Valid only after LoadFile; before that _configParams is null and this throws.
            get { return _configParams.ApplicationSettings; }
        }
        /// <summary>
        /// Property to get and set the operation we want to perform.
        /// </summary>
        public static string Operation
        {
            // GoToMainMenu compares this case-insensitively against "CREATEDATABASE", so it must
            // be set before that call.
            get { return _operation; }
            set { _operation = value; }
        }

        /// <summary>
        /// Creates an instance of a Configuration Parameters file.
        /// </summary>
        /// <param name="filename">Filename of the config file we want to create.</param>
        public static void LoadFile(string filename)
        {
            // Only the empty string selects the default parameters; null goes to the file-name
            // constructor.
            if (filename == "")
            {
                _configParams = new ConfigurationParams();
            }
            else
            {
                _configParams = new ConfigurationParams(filename);
            }
            // The same instance is passed to the database library so both read one set of
            // parameters.
            DatabaseMgr.Lib.ConfigurationParams = _configParams;
        }
    }
}
