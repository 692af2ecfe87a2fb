/*
 * Object-class names from the directory schema, held as compile-time string constants and read
 * through the type name, e.g. ActiveDirectorySchemas.Printer gives printQueue.
 */
#region Using Directives


#endregion

namespace SolneLio.Active_Administrator.Common
{
    public struct ActiveDirectorySchemas
    {
        public const string DomainController    = "server";
        public const string ReadOnlyDomainController = "RODC";
        public const string Domain              = "domainDNS";
        public const string Site                = "site";
        public const string User                = "user";
        public const string Group               = "group";
        public const string Contact             = "contact";
        public const string Computer            = "computer";
        public const string Configuration       = "configuration";
        public const string OrganizationalUnit  = "organizationalUnit";
        public const string NamingContext       = "NamingContext";
        public const string DirectoryManagementDomain = "dMD";
        public const string NtdsConnection = "nTDSConnection";
        public const string Printer             = "printQueue";
        /// <summary>
        /// SharedFolder and Volume both equal "volume", so a match on one matches the other, and
        /// the two cannot be separate case labels in one switch.
        /// </summary>
        public const string SharedFolder        = "volume";
        public const string Volume              = "volume";
    }      
}
