using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Dialogs
{
    /// <summary>
    /// Lists what SQL Server reported during an operation: the statements run, the server's
    /// messages and the connection's state changes. With registerEvents the dialog listens on the
    /// current connection from its creation on; the messages arrive on the worker thread and are
    /// shown when the dialog opens.
    /// </summary>
    public class SMOResultsDialog : Form
    {
        private ListBox listBoxResults;
        private Button buttonClose;
        private List<string> _results = new List<string>();

        public SMOResultsDialog(bool registerEvents)
        {
            this.InitializeComponent();

            if (registerEvents)
            {
                DatabaseMgr.RegisterOnSqlInfoEvent(new SqlInfoMessageEventHandler(this.OnSqlInfo));
                DatabaseMgr.RegisterServerMessageEvent(new ServerMessageEventHandler(this.OnServerMessage));
                DatabaseMgr.RegisterStateChangeEvent(new StateChangeEventHandler(this.OnStateChange));
                DatabaseMgr.RegisterStatementExecutedEvent(new StatementEventHandler(this.OnStatementExecuted));
            }
        }

        private void InitializeComponent()
        {
            this.listBoxResults = new System.Windows.Forms.ListBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxResults
            // 
            this.listBoxResults.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listBoxResults.HorizontalScrollbar = true;
            this.listBoxResults.Location = new System.Drawing.Point(12, 12);
            this.listBoxResults.Name = "listBoxResults";
            this.listBoxResults.Size = new System.Drawing.Size(508, 394);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(445, 414);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // SMOResultsDialog
            // 
            this.AcceptButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(532, 449);
            this.Controls.Add(this.listBoxResults);
            this.Controls.Add(this.buttonClose);
            this.Name = "SMOResultsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Results";
            this.Load += new System.EventHandler(this.SMOResultsDialog_Load);
            this.ResumeLayout(false);
        }

        private void Add(string text)
        {
            lock (_results)
            {
                _results.Add(text);
            }
        }

        private void OnSqlInfo(object sender, SqlInfoMessageEventArgs e)
        {
            Add(e.Message);
        }

        private void OnServerMessage(object sender, ServerMessageEventArgs e)
        {
            Add(e.Error.Message);
        }

        private void OnStateChange(object sender, StateChangeEventArgs e)
        {
            Add("Connection " + e.OriginalState + " -> " + e.CurrentState);
        }

        private void OnStatementExecuted(object sender, StatementEventArgs e)
        {
            Add(e.SqlStatement);
        }

        private void SMOResultsDialog_Load(object sender, EventArgs e)
        {
            lock (_results)
            {
                this.listBoxResults.Items.AddRange(_results.ToArray());
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
