using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using SolneLio.Active_Administrator.Common.ADS;
using SolneLio.Active_Administrator.Common.Schema;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Lists the permissions a template can offer for one schema class: fixed generic and common
    /// rights plus rights drawn from the description source.
    /// </summary>
    public class PotentialPermissions
    {
        /// <summary>
        /// The list of generic permissions.
        /// </summary>
        private static readonly PotentialPermission[] m_genericPermissions = new PotentialPermission[]
        {
            new PotentialPermission(ActiveDirectoryRights.GenericAll),
            new PotentialPermission(ActiveDirectoryRights.ReadProperty),
            new PotentialPermission(ActiveDirectoryRights.WriteProperty),
            new PotentialPermission(ActiveDirectoryRights.ReadControl),
            new PotentialPermission(ActiveDirectoryRights.WriteDacl),
            new PotentialPermission(ActiveDirectoryRights.WriteOwner),
            new PotentialPermission(ActiveDirectoryRights.CreateChild),
            new PotentialPermission(ActiveDirectoryRights.DeleteChild)
        };

        /// <summary>
        /// The list of additional permissions.
        /// </summary>
        private static readonly PotentialPermission[] m_commonPermissions = new PotentialPermission[]
        {
            new PotentialPermission(ActiveDirectoryRights.ListChildren),
            new PotentialPermission(ActiveDirectoryRights.Delete),
            new PotentialPermission(ActiveDirectoryRights.DeleteTree),
            new PotentialPermission(ActiveDirectoryRights.ExtendedRight),
            new PotentialPermission(ActiveDirectoryRights.Self)
        };

        /// <summary>
        /// The list of generic permissions.
        /// </summary>
        public static IList<PotentialPermission> GenericPermissions
        {
            // The shared static array is returned as IList; writing through the indexer would
            // change the list for every caller.
            get { return m_genericPermissions; }
        }

        /// <summary>
        /// The list of additional permissions.
        /// </summary>
        public static IList<PotentialPermission> CommonPermissions
        {
            get { return m_commonPermissions; }
        }

        /// <summary>
        /// The Schema Class that this permissions list is made for.
        /// </summary>
        private SchemaClass m_schema;

        /// <summary>
        /// Extended rights, properties and SetProperty source provider.
        /// </summary>
        private ISchemaDescriptionSource m_descriptionSource;

        /// <summary>
        /// Creates new instance of the PotentialPermissions class,
        /// containing predefined standard permissions and retrieved from the specified source.
        /// </summary>
        /// <param name="schema">Schema class to construct the permissions for.</param>
        /// <param name="description">Description source of arbitrary permissions.</param>
        public PotentialPermissions(SchemaClass schema, ISchemaDescriptionSource description)
        {
            // The exception names "schemaClass", although the parameter is called schema.
            if (schema == null)
            {
                throw new System.ArgumentNullException("schemaClass", "Schema class can not be null");
            }

            if (description == null)
            {
                throw new System.ArgumentNullException("description", "Description source can not be null");
            }

            m_schema = schema;
            m_descriptionSource = description;
        }

        /// <summary>
        /// Constructs the collection of potential create and delete permissions.
        /// </summary>
        /// <returns>Collection of potential create and delete permissions.</returns>
        private ICollection<PotentialPermission> BuildCreateDeletePermissions()
        {
            var result = new LinkedList<PotentialPermission>();
            // Each allowed child class gives two entries, create then delete, both keyed by the
            // class ID.
            var inferiors = m_descriptionSource.GetInferiors(m_schema);

            foreach (SchemaClass inf in inferiors)
            {
                result.AddLast(new PotentialPermission(
                  inf.ID,
                  inf.DisplayName,
                  inf.LdapName,
                  PotentialPermissionType.ObjectClass,
                  ActiveDirectoryRights.CreateChild));

                result.AddLast(new PotentialPermission(
                  inf.ID,
                  inf.DisplayName,
                  inf.LdapName,
                  PotentialPermissionType.ObjectClass,
                  ActiveDirectoryRights.DeleteChild));
            }

            return result;
        }

        /// <summary>
        /// Constructs the collection of potential read-write permissions.
        /// </summary>
        /// <returns>Collection of potential read-write permissions.</returns>
        private ICollection<PotentialPermission> BuildReadWritePermissions()
        {
            var result = new LinkedList<PotentialPermission>();
            // Each property gives a read entry followed by a write entry.
            var properties = m_descriptionSource.GetProperties(m_schema);

            foreach (SchemaProperty prop in properties)
            {
                result.AddLast(new PotentialPermission(
                  prop.ID,
                  prop.DisplayName,
                  prop.LdapName,
                  PotentialPermissionType.AttributeOrProperty,
                  ActiveDirectoryRights.ReadProperty));
                result.AddLast(new PotentialPermission(
                  prop.ID,
                  prop.DisplayName,
                  prop.LdapName,
                  PotentialPermissionType.AttributeOrProperty,
                  ActiveDirectoryRights.WriteProperty));
            }

            return result;
        }

        /// <summary>
        /// Constructs the collection of extended permissions.
        /// </summary>
        /// <returns>Collection of extended permissions.</returns>
        private ICollection<PotentialPermission> BuildExtendedPermissions()
        {
            var result = new LinkedList<PotentialPermission>();
            var rights = m_descriptionSource.GetExtendedRights(m_schema);

            foreach (ExtendedRight r in rights)
            {
                // A property set is granted through read/write property rights, so it gets two
                // entries; any other extended right gets a single ExtendedRight entry.
                if (r.PropertySet)
                {
                    result.AddLast(new PotentialPermission(
                        r.ID,
                        r.DisplayName,
                        r.CommonName,
                    PotentialPermissionType.PropertySet,
                        ActiveDirectoryRights.ReadProperty));

                    result.AddLast(new PotentialPermission(
                        r.ID,
                        r.DisplayName,
                        r.CommonName,
                    PotentialPermissionType.PropertySet,
                        ActiveDirectoryRights.WriteProperty));
                }
                else
                {
                    result.AddLast(new PotentialPermission(
                        r.ID,
                        r.DisplayName,
                        r.CommonName,
                    PotentialPermissionType.ExtendedRight,
                        ActiveDirectoryRights.ExtendedRight));
                }
            }

            return result;
        }

        /// <summary>
        /// Retrieves the collection of permissions specific for the current schema.
        /// </summary>
        /// <returns>Returns the collection of schema-specific permissions.</returns>
        public ICollection<PotentialPermission> BuildSpecificPermissions()
        {
            var createDelete = BuildCreateDeletePermissions();
            var readWrite = BuildReadWritePermissions();
            var extended = BuildExtendedPermissions();

            // The order is fixed as create/delete, then read/write, then extended. The source is
            // queried on every call; nothing is cached.
            return createDelete.Concat(readWrite).Concat(extended).ToList();
        }

        /// <summary>
        /// Constructs the collection of all permissions (generic + common + specific)
        /// </summary>
        /// <returns>Collection of all available permissions for the current schema.</returns>
        public ICollection<PotentialPermission> BuildAllPermissions()
        {
            var specific = BuildSpecificPermissions();

            var generic = GenericPermissions;
            var common = CommonPermissions;

            // Schema-specific entries come first, then generic, then common. The same instances of
            // the static generic and common entries are returned on every call.
            var result = specific.Concat(generic).Concat(common).ToList();

            return result;
        }
    }
}
