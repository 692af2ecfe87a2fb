/*
 * Holds a directory object's path, name, schema name and loaded flag, and computes its leaf name
 * once, in either constructor, by parsing the path with CWADsPathname.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common
{
    public class ADObject
    {
        private bool _isLoaded;
        private string _path;
        private string _name;
        private string _schemaName;
        private string _leafName;

        /// <summary>
        /// Name and SchemaName stay null with this constructor; only the path, the flag and the
        /// leaf name are set.
        /// </summary>
        public ADObject(string Path, bool isLoaded)
        {
            _path = Path;
            _isLoaded = isLoaded;

            CWADsPathname m_cPath = new CWADsPathname(Path, false);
            _leafName = m_cPath.GetLeafName();
        }

        public ADObject(string name, string schemaName, string Path, bool isLoaded)
        {
            _name = name;
            _path = Path;
            _isLoaded = isLoaded;
            _schemaName = schemaName;

            CWADsPathname m_cPath = new CWADsPathname(Path, false);
            _leafName = m_cPath.GetLeafName();
             
        }

        public bool IsLoaded
        {
            get { return _isLoaded; }
            set { _isLoaded = value; }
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

        public string SchemaName
        {
            get { return _schemaName; }
            set { _schemaName = value; }
        }

        /// <summary>
        /// Read-only and never recomputed, so assigning Path afterwards leaves LeafName describing
        /// the path given at construction.
        /// </summary>
        public string LeafName
        {
            get { return _leafName;  }
        }
    }
}
