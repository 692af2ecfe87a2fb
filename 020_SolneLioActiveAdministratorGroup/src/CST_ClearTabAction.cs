/*
 * Empties the event control on the troubleshooting tab when executed.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_ClearTabAction:CSTAction
    {
        public CST_ClearTabAction()
        {
        }

        public override void Execute()
        {
            _cstEventCtl.Clear();
        }
    }
}
