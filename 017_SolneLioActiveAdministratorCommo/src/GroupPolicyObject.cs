/*
 * Represents a policy object by its directory path and reads its displayName from the directory
 * once, when constructed; later renames there are not seen.
 */
using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Common
{
    public class GroupPolicyObject
    {
        private string _path;
        private string _name;

        public GroupPolicyObject(string path)
        {
            _path = path;

            DirectoryEntry entry = new DirectoryEntry(path);
            // Reading the property binds to the directory, so an unreachable path throws here.
            _name = (string)entry.Properties["displayName"].Value;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
    }
}
