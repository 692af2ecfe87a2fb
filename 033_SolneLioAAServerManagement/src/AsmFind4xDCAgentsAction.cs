/*
 * Runs a domain controller agent lookup as an AsmAction: the caller sets DomainName, executes the
 * action, then reads DomainControllers. ExecuteCore swaps in the list returned by
 * Asm4xAuditAgent.FindServiceAgents and marks the run successful.
 */
using System.Collections.Generic;
using System.ComponentModel;

using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public class AsmFind4xDCAgentsAction : AsmAction
    {
        #region Class Members
        private string _DomainName;
        private System.ComponentModel.IContainer components;
        private List<AsmComputer> _DomainControllers = new List<AsmComputer>();
        #endregion

        #region Constructor
        public AsmFind4xDCAgentsAction()
        {
            InitializeComponent();
        }

        public string DomainName
        {
            get { return _DomainName; }
            set { _DomainName = value; }
        }

        /// <summary>
        /// Hidden from property grids; re-read after each run, since execution replaces the list
        /// object.
        /// </summary>
        [Browsable(false)]
        public List<AsmComputer> DomainControllers
        {
            get { return _DomainControllers; }
        }
        #endregion

        #region Design Class
        /// <summary>
        /// Adding itself to the container lets the container dispose this action.
        /// </summary>
        public AsmFind4xDCAgentsAction(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
        #endregion

        protected override void ExecuteCore()
        {
            // Empties the previous list, so any reference a caller kept from an earlier run ends
            // up empty.
            _DomainControllers.Clear();
            _DomainControllers = Asm4xAuditAgent.FindServiceAgents(_DomainName);
            Successful = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, not finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
