/*
 * Rebuilds the GPO tab. The constructor clears it, and Execute then shows the summary, loads the
 * group filters and links, and sorts the links grid.
 */
using System;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_RefreshTabAction : GpoAction
    {
        public Gpo_RefreshTabAction()
            : base()
        {
            // Do an initial clear of the tab
            new Gpo_ClearTabAction().Execute();
        }

        public override void Execute()
        {
            new Gpo_ShowSummaryAction().Execute();
            new Gpo_LoadGroupFiltersAction().Execute();
            new Gpo_LoadGpoLinksAction().Execute();

            _gpoLinksControl._gridSorted.Sort();
        }
    }
}
