/*
 * Backs up the selected GPOs. The constructor captures the selected domain and GPO list, and
 * Execute passes the domain name and the list to DoBackup on a new CWGPOList.
 */
using System.DirectoryServices.ActiveDirectory;
using SolneLio.ActiveAdministrator.AAHelper;
using GroupPolicyObjectList = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.GroupPolicyObjectList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_DoBackupAction : GpoAction
    {
        private Domain _domain;
        private DomainController _dc;
        private GroupPolicyObjectList _gpoList;

        public Gpo_DoBackupAction()
            : base()
        {
            _domain = GetSelectedDomain();
            _dc = GetSelectedDomainController();
            _gpoList = GetSelectedGpoList();
        }

        public override void Execute()
        {
            // A null GPO list skips the backup without any message.
            if (_gpoList != null)
            {
                CWGPOList gpoList = new CWGPOList();
                gpoList.DoBackup(_domain.Name, _gpoList);
            }
        }
    }
}
