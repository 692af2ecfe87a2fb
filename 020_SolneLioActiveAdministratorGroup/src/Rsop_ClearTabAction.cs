/*
 * Empties five RSoP panes: paths, user groups, computer groups, calculation and what-if scenarios,
 * by calling Clear on each registered control.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Rsop_ClearTabAction : RsopAction
    {
        public Rsop_ClearTabAction()
            : base()
        {
        }

        public override void Execute()
        {
            _rsopPathsControl.Clear();
            _rsopUserGroupsControl.Clear();
            _rsopComputerGroupsControl.Clear();
            _rsopCalculationControl.Clear();
            _rsopWhatIfScenariosControl.Clear();
        }
    }
}
