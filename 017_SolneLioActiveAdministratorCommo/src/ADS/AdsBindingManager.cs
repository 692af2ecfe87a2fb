using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;

namespace SolneLio.Active_Administrator.Common.ADS
{
    /// <summary>
    /// Makes the directory bindings and contexts the ADS and schema lookups use, with the
    /// credentials of the current user.
    /// </summary>
    public static class AdsBindingManager
    {
        public static DirectoryEntry Bind(string path)
        {
            return new DirectoryEntry(path, null, null, AuthenticationTypes.Secure);
        }

        /// <summary>
        /// The forest of the current user.
        /// </summary>
        public static DirectoryContext Connect()
        {
            return new DirectoryContext(DirectoryContextType.Forest);
        }

        public static DirectoryContext Connect(string serverName)
        {
            return new DirectoryContext(DirectoryContextType.DirectoryServer, serverName);
        }
    }
}
