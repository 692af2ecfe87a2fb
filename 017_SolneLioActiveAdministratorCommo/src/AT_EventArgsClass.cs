/*
 * Three plain holders carry template event data: a GUID with its permissions, a list of names, and
 * a refresh type string. Each keeps its constructor argument and exposes it read-only, and none
 * derives from EventArgs.
 */
using System.Collections;


namespace SolneLio.Active_Administrator.Common
{
    public class AT_AppliedList_EventArgs
    {
        private string _GUID;
        private ArrayList _Perms;

        public AT_AppliedList_EventArgs(string inGuid, ArrayList inPerms)
        {
            _GUID = inGuid;
            _Perms = inPerms;
        }

        public string GUID { get { return _GUID; } }
        /// <summary>
        /// Returns the same ArrayList passed in, so changes made by either side after construction
        /// are visible to both.
        /// </summary>
        public ArrayList Permissions { get { return _Perms; } }
    }



    public class AT_NamesList_EventArgs
    {
        private ArrayList _ATNames;

        public AT_NamesList_EventArgs(ArrayList inNames)
        {
            _ATNames = inNames;
        }

        public ArrayList Names { get { return _ATNames; } }
    }



    public class AT_Refresh_EventArgs
    {
        private string _RefreshType;

        public AT_Refresh_EventArgs(string RefType)
        {
            _RefreshType = RefType;
        }

        public string RefreshType
        {
            get
            {
                return _RefreshType;
            }
        }
    }
}
