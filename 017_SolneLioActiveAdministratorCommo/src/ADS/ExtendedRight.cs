/*
 * Immutable description of one extended right: its names, its GUID, the access kind it grants and
 * the schema class GUIDs it applies to. The applies-to GUIDs are copied into an array at
 * construction, so later changes to the source sequence are not seen. ValidAccesses is always one
 * of three values: ExtendedRight, Self, or ReadProperty|WriteProperty.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Collections.ObjectModel;
using System.Linq;

namespace SolneLio.Active_Administrator.Common.ADS
{
    /// <summary>
    /// Represents an individual AD extended right.
    /// </summary>
    public sealed class ExtendedRight 
    {
        readonly ReadOnlyCollection<Guid> m_appliesTo;
        readonly ActiveDirectoryRights m_validAccesses;

        /// <summary>
        /// The bool maps true to ReadProperty|WriteProperty and false to ExtendedRight.
        /// CheckValidAccesses would accept both values.
        /// </summary>
        public ExtendedRight(string displayName, string commonName, Guid id,
            bool propertySet, IEnumerable<Guid> schemaIds)
        {
            DisplayName = displayName;
            CommonName = commonName;
            ID = id;

            if (propertySet)
                m_validAccesses = ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.WriteProperty;
            else
                m_validAccesses = ActiveDirectoryRights.ExtendedRight;

            m_appliesTo = new ReadOnlyCollection<Guid>(schemaIds.ToArray());
        }

        /// <summary>
        /// Validation runs first, so an unsupported value throws before any property is set.
        /// </summary>
        public ExtendedRight(string displayName, string commonName, Guid id, 
            ActiveDirectoryRights validAccesses, IEnumerable<Guid> schemaIds)
        {
            CheckValidAccesses(validAccesses);
            m_validAccesses = validAccesses;
            
            DisplayName = displayName;
            CommonName = commonName;
            ID = id;

            m_appliesTo = new ReadOnlyCollection<Guid>(schemaIds.ToArray());
        }

        public string DisplayName { get; private set; }

        public string CommonName { get; private set; }

        public Guid ID { get; private set; }

        public ActiveDirectoryRights ValidAccesses
        {
            get { return m_validAccesses; }
        }

        public bool PropertySet
        {
            get
            {
                // True only for the exact ReadProperty|WriteProperty pair, so a Self right reports
                // false.
                return m_validAccesses == (ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.WriteProperty);
            }
        }

        public ReadOnlyCollection<Guid> AplliesTo
        {
            get { return m_appliesTo; }
        }

        void CheckValidAccesses(ActiveDirectoryRights validAccesses)
        {
            // Any combination other than the read/write pair is rejected. For example,
            // ExtendedRight|Self matches none of the three comparisons and throws.
            if (validAccesses != ActiveDirectoryRights.ExtendedRight
                && validAccesses != ActiveDirectoryRights.Self
                && validAccesses != (ActiveDirectoryRights.ReadProperty | ActiveDirectoryRights.WriteProperty))
            {
                throw new ArgumentException(
                    "Unexpected ActiveDirectoryRights enumeration value:" + validAccesses, "validAccesses");
            }
        }
    }
}
