/*
 * Empties the summary, group filter and link panels shown for a GPO.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_ClearTabAction : GpoAction
    {
        public override void Execute()
        {
            _gpoSummaryControl.Clear();
            _gpoGroupFiltersControl.Clear();
            _gpoLinksControl.Clear();
        }
    }
}
