/*
 * Opens the help file from the application's startup folder, with the given control as the help
 * window's owner.
 */
using System.IO;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Common.UI
{
    public sealed class CommonUI_ShowHelpContentsAction : ActionBase
    {
        private const string HELP_FILE_NAME = @"Active_Administrator_5.chm";

        private Control m_owner;

        public CommonUI_ShowHelpContentsAction(Control owner)
        {
            m_owner = owner;
        }

        public override void Execute()
        {
            // The help file must sit next to the executable. Only the file name is fixed; the
            // folder comes from StartupPath at run time.
            Help.ShowHelp(m_owner, Path.Combine(Application.StartupPath, HELP_FILE_NAME));
        }
    }
}
