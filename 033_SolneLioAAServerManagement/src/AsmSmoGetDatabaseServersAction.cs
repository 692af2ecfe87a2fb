/*
 * Finds the SQL Server instances that SMO can enumerate from this machine and keeps their names in
 * a string list. Each ExecuteCore run empties the current list, appends the Name column of every
 * row SMO returns, and then marks the action successful, so callers read DatabaseServers after a
 * run.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Management.Smo;
using System.Data.Sql;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public class AsmSmoGetDatabaseServersAction : AsmAction
    {
        #region Private Member Field Declarations

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts as an empty list rather than null, so DatabaseServers can be read before any run;
        /// ExecuteCore clears and refills this same instance.
        /// </summary>
        private List<string> _DatabaseServers = new List<string>();

        #endregion

        #region Public Constructors

        public AsmSmoGetDatabaseServersAction()
        {
            InitializeComponent();
        }

        public AsmSmoGetDatabaseServersAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Public Properties

        public List<string> DatabaseServers
        {
            get
            {
                return _DatabaseServers;
            }
            // Assigning a list makes the next ExecuteCore clear and fill that caller-owned list in
            // place; assigning null makes the next run throw at Clear.
            set
            {
                _DatabaseServers = value;
            }
        } 
        #endregion

        #region Public Methods

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            _DatabaseServers.Clear();
            
            // Returns a DataTable with one row per discovered instance; only the Name column of
            // each row is used, and the rows are added in the order the table gives them.
            var dataTable = SmoApplication.EnumAvailableSqlServers();

            foreach (System.Data.DataRow dr in dataTable.Rows)
            {
                _DatabaseServers.Add(dr["Name"].ToString());
            }

            Successful = true;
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
