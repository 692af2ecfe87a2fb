/*
 * Groups the inputs for an RSOP query in one mutable object: user and computer paths, OU paths and
 * sites to move to, a default site, two flags and two CWMemberOf values. Every string field starts
 * as an empty string. The two flags start false and the CWMemberOf properties start null, with no
 * normalization.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common
{
    public class RsopParams
    {

        private string _userPath = "";
        private string _computerPath = "";
        private string _userMoveToOuPath = "";
        private string _computerMoveToOuPath = "";
        private string _computerMoveToSite = "";
        private string _computerDefaultSite = "";

        public RsopParams()
        {
        }

        /// <summary>
        /// Each string setter below turns null into an empty string, so these getters never return
        /// null. For example, setting UserPath to null and then reading UserPath.Length gives 0
        /// instead of an exception.
        /// </summary>
        public string UserPath {
            get { return _userPath; }
            set {
                _userPath = value;
                if (_userPath == null) {
                    _userPath = "";
                }
            }
        }

        public string ComputerPath {
            get { return _computerPath; }
            set {
                _computerPath = value;
                if (_computerPath == null) {
                    _computerPath = "";
                }
            }
        }

        public string UserMoveToOuPath {
            get { return _userMoveToOuPath; }
            set {
                _userMoveToOuPath = value;
                if (_userMoveToOuPath == null) {
                    _userMoveToOuPath = "";
                }
            }
        }

        public string ComputerMoveToOuPath {
            get { return _computerMoveToOuPath; }
            set {
                _computerMoveToOuPath = value;
                if (_computerMoveToOuPath == null) {
                    _computerMoveToOuPath = "";
                }
            }
        }

        public string ComputerDefaultSite {
            get { return _computerDefaultSite; }
            set {
                _computerDefaultSite = value;
                if (_computerDefaultSite == null) {
                    _computerDefaultSite = "";
                }
            }
        }

        public string ComputerMoveToSite {
            get { return _computerMoveToSite; }
            set {
                _computerMoveToSite = value;
                if (_computerMoveToSite == null) {
                    _computerMoveToSite = "";
                }
            }
        }

        private bool _showRsopDeltas;
        public bool ShowRsopDeltas {

            get { return _showRsopDeltas; }
            set { _showRsopDeltas = value; }

        }

        private bool _useOfflineRepository;
        public bool UseOfflineRepository {

            get { return _useOfflineRepository; }
            set { _useOfflineRepository = value; }

        }

        private CWMemberOf _userMemberOf;
        public CWMemberOf UserMemberOf {
            get { return _userMemberOf; }
            set { _userMemberOf = value; }
        }

        private CWMemberOf _computerMemberOf;
        public CWMemberOf ComputerMemberOf {
            get { return _computerMemberOf; }
            set { _computerMemberOf = value; }
        }
    }
}
