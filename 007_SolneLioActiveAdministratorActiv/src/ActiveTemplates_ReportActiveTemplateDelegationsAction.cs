/*
 * Produces the report of Active Template delegations through a new helper object; it needs no
 * selection and checks nothing first.
 */
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    class ActiveTemplates_ReportActiveTemplateDelegationsAction : ActiveTemplatesAction
    {
        public ActiveTemplates_ReportActiveTemplateDelegationsAction()
        {

        }

        public override void Execute()
        {
            ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates aAHelpClass = new ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates();
            aAHelpClass.ReportATDelegates();
        }
    }
}
