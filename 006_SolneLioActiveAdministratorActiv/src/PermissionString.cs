/*
 * Turns an ActiveDirectoryRights value into display text for a permission. Both Get overloads
 * first look for an exact single right, or for one of two paired combinations, and return a
 * resource string. The first overload formats that string around an object's display name, and the
 * second uses the "all" wording with no object. Any other value falls to GetDefaultString, which
 * has GetParts test each known flag in a fixed order and joins the matching resource names with
 * commas. The class keeps no state, and all of its text comes from the Resources class.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Text;

namespace SolneLio.Active_Administrator.Active_Templates
{
    using Resources = Properties.Resources;

    internal static class PermissionString
    {
        internal static string Get(string objectDisplayName, ActiveDirectoryRights rights)
        {
            // The check runs before the switch, so an empty name throws even for values that end
            // in the default branch, where the name is not used at all.
            if (string.IsNullOrEmpty(objectDisplayName))
            {
                throw new System.ArgumentException("ObjectDisplayName can not be null or empty", "objectDisplayName");
            }

            // Cases match the whole value, not single bits. For example, ReadProperty |
            // WriteProperty | Delete matches no label and goes to GetDefaultString. That yields
            // the PrmDelete text followed by the PrmReadWriteAllProperties text, and the object
            // name is dropped.
            switch (rights)
            {
                case ActiveDirectoryRights.CreateChild:
                    return string.Format(Resources.PrmCreateObjectsFormat, objectDisplayName);
                case ActiveDirectoryRights.DeleteChild:
                    return string.Format(Resources.PrmDeleteObjectsFormat, objectDisplayName);
                case ActiveDirectoryRights.ReadProperty:
                    return string.Format(Resources.PrmReadPropertyFormat, objectDisplayName);
                case ActiveDirectoryRights.WriteProperty:
                    return string.Format(Resources.PrmWritePropertyFormat, objectDisplayName);
                case ActiveDirectoryRights.Self:
                case ActiveDirectoryRights.ExtendedRight:
                    return objectDisplayName; //for extended rights and validated writes simple display name is used
                // Combined flags are constant expressions, so the exact pair is a case label of
                // its own and gets one combined phrase instead of being split into two names.
                case ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.WriteProperty:
                    return string.Format(Resources.PrmReadWritePropertyFormat, objectDisplayName);
                case ActiveDirectoryRights.CreateChild | ActiveDirectoryRights.DeleteChild:
                    return string.Format(Resources.PrmCreateDeleteFormat, objectDisplayName);
                default:
                    return GetDefaultString(rights);
            }
        }

        /// <summary>
        /// Maps a right to fixed text about the right as a whole, for example over all properties
        /// or all children, so no object name is taken or checked.
        /// </summary>
        internal static string Get(ActiveDirectoryRights rights)
        {
            switch (rights)
            {
                // GenericAll spans many single flags, but only the exact GenericAll value reaches
                // this label. A mix of GenericAll with other bits goes to GetDefaultString and is
                // spelled out flag by flag.
                case ActiveDirectoryRights.GenericAll:
                    return Resources.PrmFullControl;
                case ActiveDirectoryRights.ListChildren:
                    return Resources.PrmListContents;
                case ActiveDirectoryRights.ReadProperty:
                    return Resources.PrmReadAllProperties;
                case ActiveDirectoryRights.WriteProperty:
                    return Resources.PrmWriteAllProperties;
                case ActiveDirectoryRights.Delete:
                    return Resources.PrmDelete;
                case ActiveDirectoryRights.DeleteTree:
                    return Resources.PrmDeleteTree;
                case ActiveDirectoryRights.ReadControl:
                    return Resources.PrmReadPermissions;
                case ActiveDirectoryRights.WriteDacl:
                    return Resources.PrmModifyPermissions;
                case ActiveDirectoryRights.WriteOwner:
                    return Resources.PrmModifyOwner;
                case ActiveDirectoryRights.ExtendedRight:
                    return Resources.PrmAllExtendedRights;
                case ActiveDirectoryRights.CreateChild:
                    return Resources.PrmCreateAllChildren;
                case ActiveDirectoryRights.DeleteChild:
                    return Resources.PrmDeleteAllChildren;
                case ActiveDirectoryRights.Self:
                    return Resources.PrmAllValidatedWrites;
                case ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.WriteProperty:
                    return Resources.PrmReadWriteAllProperties;
                case ActiveDirectoryRights.CreateChild | ActiveDirectoryRights.DeleteChild:
                    return Resources.PrmCreateDeleteAllChildren;
                default:
                    return GetDefaultString(rights);
            }
        }

        /// <summary>
        /// Tests each supported flag on its own and collects one resource name per set flag. A set
        /// flag with no test here, such as ListObject, adds no text.
        /// </summary>
        private static IEnumerable<string> GetParts(ActiveDirectoryRights rights)
        {
            // Insertion order is kept, so the order of these checks, not the numeric order of the
            // bits, sets the order of the names in the final string.
            var dict = new LinkedList<string>();

            if ((rights & ActiveDirectoryRights.Delete) == ActiveDirectoryRights.Delete)
            {
                dict.AddLast(Resources.PrmDelete);
            }

            if ((rights & ActiveDirectoryRights.ReadControl) == ActiveDirectoryRights.ReadControl)
            {
                dict.AddLast(Resources.PrmReadPermissions);
            }

            if ((rights & ActiveDirectoryRights.WriteDacl) == ActiveDirectoryRights.WriteDacl)
            {
                dict.AddLast(Resources.PrmModifyPermissions);
            }
            if ((rights & ActiveDirectoryRights.WriteOwner) == ActiveDirectoryRights.WriteOwner)
            {
                dict.AddLast(Resources.PrmModifyOwner);
            }

            if ((rights & ActiveDirectoryRights.Synchronize) == ActiveDirectoryRights.Synchronize)
            {
                dict.AddLast(Resources.PrmSynchronize);
            }

            if ((rights & ActiveDirectoryRights.AccessSystemSecurity)
            == ActiveDirectoryRights.AccessSystemSecurity)
            {
                dict.AddLast(Resources.PrmAccessSystemSecurity);
            }

            if ((rights & ActiveDirectoryRights.ListChildren) == ActiveDirectoryRights.ListChildren)
            {
                dict.AddLast(Resources.PrmListContents);
            }

            if ((rights & ActiveDirectoryRights.Self) == ActiveDirectoryRights.Self)
            {
                dict.AddLast(Resources.PrmAllValidatedWrites);
            }

            if ((rights & ActiveDirectoryRights.ExtendedRight) == ActiveDirectoryRights.ExtendedRight)
            {
                dict.AddLast(Resources.PrmAllExtendedRights);
            }

            if ((rights & ActiveDirectoryRights.DeleteTree) == ActiveDirectoryRights.DeleteTree)
            {
                dict.AddLast(Resources.PrmDeleteTree);
            }

            // Resolves to the same resource class as the Resources alias used elsewhere in this
            // method.
            var readWrite = SolneLio.Active_Administrator.Active_Templates.Properties.Resources.PrmReadWriteAllProperties;
            var create = Resources.PrmCreateDeleteAllChildren;

            // When both bits are set, the single combined name replaces the two separate ones. For
            // example, ReadProperty | WriteProperty | ListChildren gives the PrmListContents text,
            // then the PrmReadWriteAllProperties text.
            if ((rights & (ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.WriteProperty))
                == (ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.WriteProperty))
            {
                dict.AddLast(readWrite);
            }
            else
            {
                if ((rights & ActiveDirectoryRights.ReadProperty) == ActiveDirectoryRights.ReadProperty)
                {
                    dict.AddLast(Resources.PrmReadAllProperties);
                }

                if ((rights & ActiveDirectoryRights.WriteProperty) == ActiveDirectoryRights.WriteProperty)
                {
                    dict.AddLast(Resources.PrmWriteAllProperties);
                }
            }

            // Create and delete child are paired the same way as read and write property: both
            // bits give one combined name, and one bit gives its own name.
            if ((rights & (ActiveDirectoryRights.CreateChild | ActiveDirectoryRights.DeleteChild))
                == (ActiveDirectoryRights.CreateChild | ActiveDirectoryRights.DeleteChild))
            {
                dict.AddLast(create);
            }
            else
            {
                if ((rights & ActiveDirectoryRights.CreateChild) == ActiveDirectoryRights.CreateChild)
                {
                    dict.AddLast(Resources.PrmCreateAllChildren);
                }
                if ((rights & ActiveDirectoryRights.DeleteChild) == ActiveDirectoryRights.DeleteChild)
                {
                    dict.AddLast(Resources.PrmDeleteAllChildren);
                }
            }

            // The list is empty when no tested flag is set, as for a zero value, and the joined
            // string is then empty.
            return dict;
        }

        /// <summary>
        /// Generates string showing each enabled right.
        /// This function generates string built from as many combinations of a flags as possible.
        /// The bit-masked combinations (like ReadProperty & Write Property) may not be displayed,
        /// since the result string depends only on the set flags not being obscured by Bit Mask.
        /// </summary>
        /// <param name="rights">Current object rights.</param>
        /// <returns>String describing each enabled right.</returns>
        private static string GetDefaultString(ActiveDirectoryRights rights)
        {
            // Each part is appended with a trailing ", ", and the final Trim then strips commas
            // and spaces from both ends. For example, parts "A" and "B" build "A, B, ", which
            // becomes "A, B". Trim removes every such character at the ends, not just the last
            // separator, so a resource text that itself starts or ends with a comma or space loses
            // it too.
            return GetParts(rights).Aggregate(
                new StringBuilder(),
                (sb, part) => sb.Append(part).Append(", "),
                sb => sb.ToString().Trim(", ".ToCharArray()));
        }
    }
}
