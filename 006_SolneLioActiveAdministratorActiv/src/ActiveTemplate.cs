using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SolneLio.Active_Administrator.Common.ADS;
using SolneLio.Active_Administrator.Common.Schema;

namespace SolneLio.Active_Administrator.Active_Templates
{
    public sealed class ActiveTemplate
    {
        private ISchemaProvider m_schemaProvider;
        private IExtendedRightsProvider m_rightsProvider;
        private List<ActiveDirectoryAccessRuleInfo> m_arInfos;
        private List<TemplatePermission> m_permissions;

        public ActiveTemplate(Guid id, ISchemaProvider schemaProvider, IExtendedRightsProvider rightsProvider)
        {
            m_schemaProvider = schemaProvider;
            m_rightsProvider = rightsProvider;
            ID = id;
            m_arInfos = new List<ActiveDirectoryAccessRuleInfo>();
            m_permissions = new List<TemplatePermission>();
        }

        public ActiveTemplate(Guid id, ISchemaProvider schemaProvider)
            : this(id, schemaProvider, new ExtendedRightsProvider())
        {
        }

        public ActiveTemplate(Guid id)
            : this(id, new SchemaProvider(), new ExtendedRightsProvider())
        {
        }
 
        public ActiveTemplate(ISchemaProvider schemaProvider)
            : this(Guid.NewGuid(), schemaProvider, new ExtendedRightsProvider())
        {
        }

        public ActiveTemplate()
            : this(Guid.NewGuid())
        {
        }


        public Guid ID
        {
            get;
            private set;
        }

        public string Name
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }


        /// <summary>
        /// Represents ActiveDirectory access rules as defined in this Active Template
        /// </summary>
        public IList<ActiveDirectoryAccessRuleInfo> GetAccessRules
        {
            get
            {
                //
                //Every permission has a rule, so get all permissions from this template
                //and return all corresponding rules (as array)
                //
                IEnumerable<ActiveDirectoryAccessRuleInfo> rules =
                    from permission in m_permissions
                    select permission.RuleInfo;
                return rules.ToArray();
            }
        }

        /// <summary>
        /// Represents permissions that defined this Active Template
        /// </summary>
        public ReadOnlyCollection<TemplatePermission> Permissions
        {
            get
            {
                // A read-only wrapper over the live list, so later additions and removals show
                // through it.
                return new ReadOnlyCollection<TemplatePermission>(m_permissions);
            }
        }

        /// <summary>
        /// Adds new (internal) representation of the ActiveDirectory Access rule to the template
        /// </summary>
        /// <param name="ruleInfo">ActiveDirectory access rule info</param>
        /// <returns></returns>
        public TemplatePermission AddRuleInfo(ActiveDirectoryAccessRuleInfo ruleInfo)
        {
            // An empty inherited object type keeps a null display name instead of a lookup.
            string inheritedObjectType = ruleInfo.InheritedObjectType == Guid.Empty ? null : m_schemaProvider.MapSchemaGuidToDisplayName(ruleInfo.InheritedObjectType);
            string objectType = null;
            if (ruleInfo.ObjectType != Guid.Empty)
            {
                // 1. Look up Extended Rights
                objectType = m_rightsProvider.MapGuidToDisplayName(ruleInfo.ObjectType);
                if (String.IsNullOrEmpty(objectType))
                {
                    // 2. Look up Schema (property, classes)
                    objectType = m_schemaProvider.MapSchemaGuidToDisplayName(ruleInfo.ObjectType);
                }
                if (String.IsNullOrEmpty(objectType))
                {
                    // 3. Nothing is found so formate as GUID
                    objectType = ruleInfo.ObjectType.ToString();
                }
            }
            TemplatePermission permission = new TemplatePermission(ruleInfo, objectType, inheritedObjectType);
            if (AddTemplatePermission(permission))
            {
                return permission;
            }
            return null;
        }

        /// <summary>
        /// Adds new permision to the active template
        /// </summary>
        /// <param name="permission">Permission to be added</param>
        /// <returns>Flag indicates whether permission is added</returns>
        public bool AddTemplatePermission(TemplatePermission permission)
        {
            // Duplicate detection relies on TemplatePermission equality; a duplicate is rejected,
            // not replaced.
            if (m_permissions.Contains(permission))
            {
                return false;
            }
            m_permissions.Add(permission);
            return true;
        }

        /// <summary>
        /// Removes one permission from the active template
        /// </summary>
        /// <param name="toRemove"></param>
        public void RemovePermission(TemplatePermission toRemove)
        {
            m_permissions.Remove(toRemove);
        }

        /// <summary>
        /// Removes permissions from the active template
        /// </summary>
        /// <param name="toRemove"></param>
        public void RemovePermissions(IEnumerable<TemplatePermission> toRemove)
        {
            foreach (TemplatePermission tp in toRemove.ToList())
            {
                m_permissions.Remove(tp);
            }
        }
    }
}
