/*
 * Holds the inputs for a resultant set of policy run as plain settable properties: user and
 * computer paths, their group memberships, target OU paths and sites, and two switches for showing
 * deltas and using an offline repository. No property checks or derives anything; each one just
 * stores what the caller sets. The empty constructor assigns nothing, so strings and memberships
 * stay null and the flags stay false until set.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace Solnelio.Active_Administrator.Group_Policy
{
    public class RsopParams
    {
        #region Private Member Variables

        private string _userPath;
        /// <summary>
        /// One field backs both ComputPath and ComputerPath, so a write through either property is
        /// seen by the other.
        /// </summary>
        private string _computerPath;

        private CWMemberOf _computerMemberOf;
        private CWMemberOf _userMemberOf;

        private string _userMoveToOuPath;
        private string _computerMoveToOuPath;

        /// <summary>
        /// Site names are stored as given, with no check that the site exists.
        /// </summary>
        private string _computerMoveToSite;
        private string _computerDefaultSite;

        private bool _showRsopDeltas;

        private bool _useOfflineRepository;

        #endregion

        #region Constrtuctor/Destructor

        // Constructor
        public RsopParams()
        {
        }

        #endregion

        #region Properties

        public string UserPath
        {
            get { return _userPath; }
            set { _userPath = value; }
        }


        /// <summary>
        /// Same storage as ComputerPath: setting ComputPath to a path makes ComputerPath return
        /// that same path.
        /// </summary>
        public string ComputPath
        {
            get { return _computerPath; }
            set { _computerPath = value; }
        }


        public CWMemberOf ComputerMemberOf
        {
            get { return _computerMemberOf; }
            set { _computerMemberOf = value; }
        }

        public CWMemberOf UserMemberOf
        {
            get { return _userMemberOf; }
            set { _userMemberOf = value; }
        }


        public string ComputerPath
        {
            get { return _computerPath; }
            set { _computerPath = value; }
        }



        public string UserMoveToOuPath
        {
            get { return _userMoveToOuPath; }
            set { _userMoveToOuPath = value; }
        }


        public string ComputerMoveToOuPath
        {
            get { return _computerMoveToOuPath; }
            set { _computerMoveToOuPath = value; }
        }



        public string ComputerMoveToSite
        {
            get { return _computerMoveToSite; }
            set { _computerMoveToSite = value; }
        }



        public string ComputerDefaultSite
        {
            get { return _computerDefaultSite; }
            set { _computerDefaultSite = value; }
        }


        public bool ShowRsopDeltas
        {
            get { return _showRsopDeltas; }
            set { _showRsopDeltas = value; }
        }


        public bool UseOfflineRepository
        {
            get { return _useOfflineRepository; }
            set { _useOfflineRepository = value; }
        }

        #endregion
    }
}
