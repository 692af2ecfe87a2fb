/*
 * Checks whether a SQL Server connection string can be opened, optionally telling the user the
 * outcome in a message box. ExecuteCore opens and immediately disposes a SqlConnection. Any
 * exception during that step is turned into a failure, with its text kept in ErrorMessage, and
 * Successful reports the result either way.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public class AsmTestDatabaseConnectionAction : AsmAction
    {
        #region Private Member Field Declarations

        private string _ConnectionString;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Defaults to true, so the parameterless and container constructors show message boxes
        /// unless DisplayAlert is cleared.
        /// </summary>
        private bool _DisplayAlert = true;
        string _ErrorMessage = string.Empty;
        #endregion

        #region Public Constructors

        public AsmTestDatabaseConnectionAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the other constructors, this one does not call InitializeComponent, so components
        /// stays null and Dispose passes over it.
        /// </summary>
        public AsmTestDatabaseConnectionAction(string connectionString, bool displayAlert)
        {
            _ConnectionString = connectionString;
            _DisplayAlert = displayAlert;
        }

        public AsmTestDatabaseConnectionAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Public Properties

        public bool DisplayAlert
        {
            get
            {
                return _DisplayAlert;
            }
            set
            {
                _DisplayAlert = value;
            }
        }

        public string ConnectionString
        {
            get
            {
                return _ConnectionString;
            }
            set
            {
                _ConnectionString = value;
            }
        }
        #endregion

        #region Public Methods

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            try
            {
                // The using block closes the connection as soon as Open returns; only the ability
                // to open is tested, and no command is run.
                using (SqlConnection connection = new SqlConnection(_ConnectionString))
                {
                    connection.Open();
                }
                if (_DisplayAlert)
                {
                    // MessageBox.Show is modal, so Successful is assigned only after the user
                    // dismisses the dialog.
                    MessageBox.Show("Successfully connected to the database.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Successful = true;
            }
            catch (Exception ex)
            {
                // Given an exception message such as "Login failed.", the stored text becomes
                // "Database connection failed." followed by a newline, two spaces and "Login
                // failed.".
                string message = string.Format("Database connection failed.\n  {0}", ex.Message);
                _ErrorMessage = message;
                if (_DisplayAlert)
                {
                    MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }                
                Successful = false;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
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
