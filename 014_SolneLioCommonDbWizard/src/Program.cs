using System;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Operations;

namespace SolneLio.Common.DbWizard
{
    /// <summary>
    /// Parses switches of the form /NAME=value; names are matched case-insensitively and unknown
    /// switches are ignored.
    /// </summary>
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
                // Only the text after the first '=' is kept, so a value that itself contains '='
                // is cut at its own first '='.
                string[] tok = tmp.Split('=');

                if (tok[0].ToUpper() == "/CONFIGFILE")
                {
                    // A switch with no '=' keeps the empty default; a repeated switch takes the
                    // last value.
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
