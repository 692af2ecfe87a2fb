/*
 * Wraps the removal of a 4.x audit agent from one computer as an action, so it can be run like the
 * other actions in the tool. The target computer is set either through the string constructor or
 * through ComputerName, and it must be set before the action runs. ExecuteCore passes that name
 * unchanged to Asm4xAuditAgent.RemoveAgent and does nothing else.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public class AsmRemove4xAgentAction : AsmAction
    {
        #region Constructors

        public AsmRemove4xAgentAction()
        {
            InitializeComponent();
        }

        public AsmRemove4xAgentAction(IContainer container)
        {
            container.Add( this );

            InitializeComponent();
        }

        public AsmRemove4xAgentAction(string computerName)
        {
            InitializeComponent();

            // Set after InitializeComponent, so only the component container is created first.
            // Without this value the action has no target.
            _ComputerName = computerName;
        }

        #endregion

        #region Public Properties

        public string ComputerName
        {
            get { return _ComputerName; }
            set{ _ComputerName = value; }
        }

        #endregion

        #region Private Fields

        string _ComputerName;
        
        #endregion

        #region Protected

        protected override void ExecuteCore()
        {
            // Any exception from RemoveAgent leaves ExecuteCore uncaught here. The caller decides
            // how to report it.
            Asm4xAuditAgent.RemoveAgent( _ComputerName );
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
