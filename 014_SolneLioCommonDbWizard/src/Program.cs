/*
 * Parses the command-line switches, stores the chosen operation and loads the configuration file
 * into ConfigurationHelper, then runs the Framework form as the application's main window.
 * Arguments splits each argument at '=' and matches the switch name without regard to case, so
 * "/configfile=x" and "/CONFIGFILE=x" are the same; unknown switches are ignored. Any exception
 * thrown during startup or from the message loop ends up in the single catch block.
 */
using System;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Operations;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard
{
    /// <summary>
    /// Starts the wizard: /CONFIGFILE=file names the configuration file (default: the program's
    /// own), /OPERATION=CREATEDATABASE limits the wizard to creating a database.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Arguments arguments = new Arguments(args);
                ConfigurationHelper.Operation = arguments.Operation;
                // Loaded before the first page exists, since the pages read the settings.
                ConfigurationHelper.LoadFile(arguments.ConfigFile);

                Application.Run(new Framework());
            }
            catch (Exception ex)
            {
                ExceptionMessageBox box = new ExceptionMessageBox(ex);
                // There is no owner window here, because the Framework form may never have been
                // created.
                box.Show(null);
            }
        }
    }

    public class Arguments
    {
        #region Constructors

        ///
        /// Constructor
        ///
        public Arguments(string[] args)
        {
            foreach(string tmp in args)
            {
                // Only the part before a second '=' is kept, so "/CONFIGFILE=a=b.config" yields
                // "a".
                string[] tok = tmp.Split('=');

                if (tok[0].ToUpper() == "/CONFIGFILE")
                {
                    // A switch given without '=' leaves the field at "", and a repeated switch
                    // overwrites the earlier value.
                    if (tok.GetLength(0) > 1)
                        _configFile = tok[1].ToString();
                }
                else if (tok[0].ToUpper() == "/OPERATION")
                {
                    if (tok.GetLength(0) > 1)
                        _operation = tok[1].ToString();
                }
            }
        }

        #endregion

        #region Public Properties
        public string ConfigFile
        {
            get { return _configFile; }
        }

        public string Operation
        {
            get { return _operation; }
        }
        #endregion

        #region Private Variables

        private string _configFile = "";
        private string _operation = "";

        #endregion
    }
}
