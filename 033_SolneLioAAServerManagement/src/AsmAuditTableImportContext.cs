/*
 * Holds the shared state of a wizard that imports audit data from a source SQL Server database
 * into a target one, and registers the wizard's steps. Create builds one static instance that the
 * steps reach through Current. As the user moves forward, the steps store the connection strings,
 * domain mappings and repeat-import flag on it. GetComputerNames reads the source database,
 * WriteEntry appends timestamped lines to a single log file per context, and ShowLogFile opens
 * that file. Create must run before Current is used, and SourceConnectionString must be set before
 * GetComputerNames is called.
 */
#region Usings...
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using SolneLio.AA.Server.Management.Core;
using System.Windows.Forms;
#endregion

namespace SolneLio.AA.ServerManagement
{
    public class AsmAuditTableImportContext : AsmWizardContextBase
    {
        #region Public Constants...
        /// <summary>
        /// Step keys used to register steps in LoadSteps; steps compare
        /// WizardContext.ActiveStepName against them.
        /// </summary>
        public const string START_STEP = "StartStep";
        public const string SELECT_SOURCEDB = "SelectSourceDB";
        public const string SELECT_TARGET = "SelectTargetDB";
        public const string RESOLVE_DOMAIN_NAMES = "ResolveDomainNames";
        public const string SUMMARY = "Summary";
        public const string EXECUTE = "Execute";
        public const string FINISH = "Finish";
        #endregion

        #region Private Variables...
        /// <summary>
        /// Single shared instance; it stays null until Create runs and is replaced by each later
        /// Create call.
        /// </summary>
        private static AsmAuditTableImportContext _Context;
        private SqlConnectionStringBuilder _SourceConnectionString;
        private SqlConnectionStringBuilder _TargetConnectionString;
        /// <summary>
        /// Assigned by the first WriteEntry call and reused afterwards, so all entries of one
        /// context go to the same file.
        /// </summary>
        private string _LogFileName;
        private bool _IsRepeatImport;

        /// <summary>
        /// Keyed by string; the summary step reads only the values and splits them by their
        /// Excluded flag.
        /// </summary>
        Dictionary<string, AsmDatabaseImportComputerDomain> _DomainNameMappings = new Dictionary<string, AsmDatabaseImportComputerDomain>();
        #endregion


        public AsmAuditTableImportContext()
        {
        }

        #region Initialization...
        public static void Create()
        {
            _Context = new AsmAuditTableImportContext();
            // Steps are registered in the order the wizard presents them; StartCore then activates
            // START_STEP.
            _Context.LoadSteps();
        }

        #endregion

        #region Public Properties...
        public static AsmAuditTableImportContext Current
        {
            get { return _Context; }
        }
        #endregion

        /// <summary>Initializes context steps.</summary>
        private void LoadSteps()
        {
            AddStep(START_STEP, new AsmAuditTableImportStartStep());
            AddStep(SELECT_SOURCEDB, new AsmAuditTableImportSelectSourceStep());
            AddStep(SELECT_TARGET, new AsmAuditTableImportSelectTargetStep());
            AddStep(RESOLVE_DOMAIN_NAMES, new AsmAuditTableImportResolveDomainNamesStep());
            AddStep(SUMMARY, new AsmAuditTableImportSummaryStep());
            AddStep(EXECUTE, new AsmAuditTableImportExecuteStep());
        }

        /// <summary>Activates the first wizard step.</summary>
        protected override void StartCore()
        {
            ActivateStep(START_STEP);
        }

        /// <summary>Performs final actions.</summary>
        protected override void FinishCore()
        {
        }

        #region Public Methods...
        public SqlConnectionStringBuilder SourceConnectionString
        {
            set { _SourceConnectionString = value; }
            get { return _SourceConnectionString; }
        }

        public SqlConnectionStringBuilder TargetConnectionString
        {
            set { _TargetConnectionString = value; }
            get { return _TargetConnectionString; }
        }

        public Dictionary<string, AsmDatabaseImportComputerDomain> DomainNameMappings
        {
            get { return _DomainNameMappings; }
            set { _DomainNameMappings = value; }
        }

        public List<string> GetComputerNames()
        {
            List<string> ComputerNames = new List<string>();

            // Distinct lists each computer name once, however many log rows it has; an empty table
            // yields an empty list.
            string sSql = "Select Distinct ComputerName From tblAlertLog";

            // Throws if SourceConnectionString was never set, because ToString is called on the
            // stored builder.
            using (SqlConnection conn = new SqlConnection(_SourceConnectionString.ToString()))
            {
                using (SqlCommand cmd = new SqlCommand(sSql, conn))
                {
                    conn.Open();

                    SqlDataReader rdr = null;

                    rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        ComputerNames.Add(rdr[0].ToString());
                    }
                }
            }

            return ComputerNames;
        }

        public void WriteEntry(string logEntry)
        {
            string importsLogDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");

            if (!Directory.Exists(importsLogDir))
            {
                Directory.CreateDirectory(importsLogDir);
            }

            if (String.IsNullOrEmpty(_LogFileName))
            {
                _LogFileName = Path.Combine(importsLogDir, string.Format("AsmDataImportLog - {0}.log", DateTime.Now.ToString("dd-MM-yyy-hh-m")));
            }

            // The true argument opens the file in append mode and creates it if it is absent; the
            // writer is disposed after each line, so the file is not held open between calls.
            StreamWriter logFileWriter = new StreamWriter(_LogFileName, true);

            try
            {
                logFileWriter.WriteLine(String.Format("[{0}] {1}", DateTime.Now.TimeOfDay.ToString(), logEntry));
            }
            finally
            {
                if (logFileWriter != null)
                {
                    logFileWriter.Dispose();
                }
            }
        }

        public void ShowLogFile()
        {
            // Does nothing until an entry has been written, because only WriteEntry assigns the
            // file name.
            if (!String.IsNullOrEmpty(_LogFileName))
            {
                Process.Start(_LogFileName);
            }
        }

        public bool IsRepeatImport
        {
            set { _IsRepeatImport = value; }
            get { return _IsRepeatImport; }
        }
        #endregion
    }
}
