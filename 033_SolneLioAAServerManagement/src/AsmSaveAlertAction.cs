using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Transactions;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.DB.Data;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Saves an alert condition set. AsmAlert.Save only inserts, so the rows an edited alert had
    /// before are removed first, in one transaction.
    /// </summary>
    public class AsmSaveAlertAction : AsmAction
    {
        public AsmSaveAlertAction()
        {
        }

        public AsmSaveAlertAction(IContainer container)
            : base(container)
        {
        }

        public AsmSaveAlertAction(AsmAlert alert)
        {
            _Alert = alert;
        }

        private AsmAlert _Alert;

        public AsmAlert Alert
        {
            get { return _Alert; }
            set { _Alert = value; }
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            using (TransactionScope transactionScope = new TransactionScope())
            {
                CAlertConditionEmail.Delete(string.Format("AlertConditionSetID = '{0}'", _Alert.AlertID));
                CAlertCondition.Delete(string.Format("AlertConditionSetID = '{0}'", _Alert.AlertID));
                AsmAlert.Delete(_Alert);
                AsmAlert.Save(_Alert);
                transactionScope.Complete();
            }
            Successful = true;
        }
    }
}
