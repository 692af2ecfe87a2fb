/*
 * Produces the Active Template settings summary report through a new helper object; it needs no
 * selection and checks nothing first.
 */
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    class ActiveTemplates_ReportActiveTemplateSummaryAction : ActiveTemplatesAction
    {
        public ActiveTemplates_ReportActiveTemplateSummaryAction()
        {

        }

        public override void Execute()
        {
            ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates aAHelpClass = new ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates();
            aAHelpClass.ReportATSettings();
        }
    }
}
