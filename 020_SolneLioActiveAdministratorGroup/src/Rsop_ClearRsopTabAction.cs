using System;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for clearing RSOP tab
    /// </summary>
    public class Rsop_ClearRsopTabAction : Rsop_MoveScenarioAction
    {
        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            // Paths are cleared first, then both what-if sides, then results, leaving the tab
            // empty.
            _rsopPathsControl.Clear();
            ClearComputerMoveScenarios();
            ClearUserMoveScenarios();
            ClearRsopCalculation();
        }
    }
}
