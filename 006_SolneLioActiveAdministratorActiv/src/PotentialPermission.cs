/*
 * Describes one Active Directory right that could be granted: either a generic right or a right
 * tied to an object type, with a display string built by PermissionString.Get. Equality and
 * hashing rest only on that string, so instances with the same text are equal whatever their GUID,
 * LDAP name or type. Sorting groups by permission type, then by object display name.
 */
using System;
using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Active_Templates {
    public sealed class PotentialPermission : IEquatable<PotentialPermission>, IComparable<PotentialPermission> {
        /// <summary>
        /// Generic rights get a fixed LDAP name and leave ObjectDisplayName null, which CompareTo
        /// never reads for this type.
        /// </summary>
        public PotentialPermission(ActiveDirectoryRights rights) {
            LdapName = "Generic Right";
            Type = PotentialPermissionType.GenericRight;
            Rights = rights;
            Permission = PermissionString.Get(rights);
        }
        public PotentialPermission(Guid objectType, string objectDisplayName, string objectLdapName, PotentialPermissionType type, ActiveDirectoryRights rights) {
            // The display name is required because it feeds both the permission string and
            // sorting.
            if (string.IsNullOrEmpty(objectDisplayName)) {
                throw new ArgumentException("Display name can not be null or empty");
            }
            if (string.IsNullOrEmpty(objectLdapName)) {
                throw new ArgumentException("LDAP name can not be null or empty");
            }
            ObjectDisplayName = objectDisplayName;
            ObjectType = objectType;
            LdapName = objectLdapName;
            Type = type;
            Rights = rights;
            Permission = PermissionString.Get(objectDisplayName, rights);
        }
        public Guid ObjectType { get; private set; }
        public string ObjectDisplayName { get; private set; }
        public string Permission { get; private set; }
        public string LdapName { get; private set; }
        public PotentialPermissionType Type { get; private set; }
        public ActiveDirectoryRights Rights { get; private set; }
        public bool Equals(PotentialPermission other) {
            if (other == null) {
                return false;
            }
            // Past the reference shortcut, the test is an ordinal comparison of Permission text.
            return ReferenceEquals(this, other) || Permission == other.Permission;
        }
        public override bool Equals(object obj) {
            var p = obj as PotentialPermission;
            if (p == null) {
                return false;
            }
            return Equals(p);
        }
        public override int GetHashCode() {
            return Permission.GetHashCode();
        }
        public static bool operator ==(PotentialPermission p1, PotentialPermission p2) {
            // The static object.Equals is true for two nulls, false for one, and otherwise calls
            // the override above.
            return Equals(p1, p2);
        }
        public static bool operator !=(PotentialPermission p1, PotentialPermission p2) {
            return !Equals(p1, p2);
        }
        public int CompareTo(PotentialPermission other) {
            if (other == null) {
                // A null other sorts before this instance.
                return 1;
            }
            if (other.Type != Type) {
                return CompareByPermissionType(Type, other.Type);
            }
            if (Type == PotentialPermissionType.GenericRight) {
                // All generic rights rank equal, whatever their Rights value.
                return 0;
            }
            return ObjectDisplayName.CompareTo(other.ObjectDisplayName);
        }
        private int CompareByPermissionType(PotentialPermissionType type1, PotentialPermissionType type2) {
            // Only called when the types differ, so it never returns 0; order follows the enum's
            // underlying values.
            if (type1 < type2) {
                return -1;
            }
            return 1;
        }
    }
}
