/*
 * Lets the user pick the server. When asked to verify, Execute skips the browse dialog if a server
 * name is already stored; otherwise it opens the browse dialog preloaded with the current name.
 */
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common.UI
{
    public class CommonUI_SelectAAServerAction : ActionBase
    {
        private string _serverName;
        private bool _verifyRegistry;

        private readonly CWAAShare _cwaaShare = new CWAAShare();

        public CommonUI_SelectAAServerAction(bool verifyRegistry)
        {
            _verifyRegistry = verifyRegistry;
            // The name is read once, here, so a name stored after construction is not seen by this
            // instance.
            _serverName = _cwaaShare.GetServerName();
        }

        public override void Execute()
        {
            if (_verifyRegistry && RegistryIsAlreadySetupCorrectly())
            {
                return;
            }

            BrowseServerDialog browseServerDialog = new BrowseServerDialog(_serverName);
            DialogResult dialogResult = browseServerDialog.ShowDialog();
        }

        private bool RegistryIsAlreadySetupCorrectly()
        {
            // Any non-empty name counts as set, including whitespace.
            return (_serverName != null && _serverName != "");
        }
    }
}
