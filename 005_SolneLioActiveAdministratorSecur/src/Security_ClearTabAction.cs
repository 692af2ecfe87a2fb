/*
 * Empties each tab control held by the base action: summary, container objects, permissions and
 * templates. Any control that is still null is skipped, so the action can run before all four
 * exist without throwing.
 */
namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Clears out all the tabs.
    /// </summary>
    public class Security_ClearTabAction : SecurityAction
    {
        public Security_ClearTabAction()
        {
            
        }

        public override void Execute()
        {
            if (_summaryControl != null)
                _summaryControl.Clear();

            if (_containerObjectsControl != null)
                _containerObjectsControl.Clear();

            if (_securityPermisssionsControl != null)
                _securityPermisssionsControl.Clear();

            if (_activeTemplatesControl != null)
                _activeTemplatesControl.Clear();
        }
    }
}
