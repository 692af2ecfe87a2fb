/*
 * Fetches the stored purge history for one purge type: PurgeType is set before the action
 * executes, then ExecuteCore replaces History with what MsPurgeHistory.GetHistory returns. A
 * component container created at construction is disposed along with the action.
 */
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public class AsmGetPurgeHistoryAction: AsmAction 
    {
        private IContainer components;

        public AsmGetPurgeHistoryAction()
        {
            InitializeComponent();
            History = new List<MsPurgeHistory>();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves History null until ExecuteCore
        /// runs.
        /// </summary>
        public AsmGetPurgeHistoryAction(IContainer container)
        {
            ///<summary>
            /// Required for Windows.Forms Class Composition Designer support
            ///</summary>

            container.Add(this);
            InitializeComponent();
        }

        public List<MsPurgeHistory> History { get; set; }
        public AsmPurgeType PurgeType { get; set; }

        protected override void ExecuteCore()
        {
            // Successful stays false if GetHistory throws, because it is set true only after the
            // call returns.
            Successful = false;
            History = MsPurgeHistory.GetHistory(PurgeType);
            Successful = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
