/*
 * Works out which menu actions apply to a selection of directory objects and exposes the result as
 * read-only flags. The constructor calls InitFlags once, so the flags are fixed for the list
 * passed in. An empty list sets NoActions, and several objects enable a shared subset. A single
 * object with a path gets the full set, which is then trimmed by its schema class, its
 * userAccountControl value read from the directory, and the child classes the schema allows under
 * it. Every flag not switched on stays false.
 */
#region Usings

using System;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.Schema;

#endregion

namespace SolneLio.Active_Administrator.Security.UI
{
    internal sealed class ADObjectListActions
    {
        #region private members

        /// <summary>
        /// Read only inside InitFlags and its helpers; may be null, which ListIsEmpty treats as
        /// empty.
        /// </summary>
        private readonly ADObjectList m_list;
        /// <summary>
        /// Supplies the classes that may be created beneath the selected object, which decides the
        /// New submenu.
        /// </summary>
        private readonly ISchemaProvider m_schemaProvider;

        #endregion

        #region constructor

        /// <summary>
        /// Uses a default SchemaProvider; the other overload lets a caller pass in a different
        /// provider.
        /// </summary>
        internal ADObjectListActions(ADObjectList list): this(list, new SchemaProvider())
        {
        }

        internal ADObjectListActions(ADObjectList list, ISchemaProvider schemaProvider)
        {
            m_list = list;
            m_schemaProvider = schemaProvider;
            // Runs last so the list and provider are assigned before any flag is computed.
            InitFlags();
        }

        #endregion

        private bool ListIsEmpty()
        {
            return m_list == null || m_list.Count == 0;
        }

        private bool ListContainsManyObjects()
        {
            // Assumes a non-null list, which holds because InitFlags calls this only after
            // ListIsEmpty returns false.
            return m_list.Count > 1;
        }

        private void InitFlags()
        {
            // Set before the early returns, so empty and multi-object selections also offer this
            // action; only a single object of schema class RODC clears it.
            ConnectToDomainController = true;
            if (ListIsEmpty())
            {
                NoActions = true;
                return;
            }

            if (ListContainsManyObjects())
            {
                EnableFeaturesAllowedForMultipleObjects();
                return;
            }

            // A single object whose entry is null or has an empty Path falls through with only
            // ConnectToDomainController set.
            ADObject adObject = m_list[0];
            if (adObject != null && adObject.Path != string.Empty)
            {
                // Starts from the full single-object set; the checks below then turn off whatever
                // does not fit this schema class.
                EnableFeaturesAllowedForMultipleObjects();
                SetToDefaultPermissions = true;
                ActiveTemplates = true;
                AddToGroup = true;
                ResetPassword = true;
                Manage = true;
                ReplicateNow = true;
                New = true;
                View = true;
                Reports = true;
                Delete = true;
                Rename = true;
                Refresh = true;
                Properties = true;
                ResetComputer = true;
                // Cleared here and switched on later only by ConfigureComputerAndUserMenuItems,
                // which sets at most one of each pair.
                EnableUser = false;
                DisableUser = false;
                EnableComputer = false;
                DisableComputer = false;

                if (adObject.SchemaName == "RODC")
                {
                    ConnectToDomainController = false;
                }

                if (adObject.SchemaName != "computer")
                {
                    ResetComputer = false;
                    Manage = false;
                }

                if (adObject.SchemaName != "nTDSConnection")
                {
                    ReplicateNow = false;
                }

                if (adObject.SchemaName != "user")
                {
                    AddToGroup = false;
                    ResetPassword = false;
                }

                // Must run after the resets above, or the enable/disable flags it sets would be
                // overwritten.
                ConfigureComputerAndUserMenuItems(adObject);
                ConfigureNewMenuItems(adObject);

                // Runs after the multi-object features have set Move and Delete, so naming-context
                // roots end up unable to be deleted, moved or renamed.
                if (adObject.SchemaName == "domainDNS" ||
                    adObject.SchemaName == "configuration" ||
                    adObject.SchemaName == "dMD" ||
                    adObject.SchemaName == "NamingContext")
                {
                    Delete = false;
                    Move = false;
                    Rename = false;
                }
            }
        }

        private void EnableFeaturesAllowedForMultipleObjects()
        {
            Move = true;
            Find = true;
            FindPermissions = true;
            Search = true;
            Delete = true;
            Refresh = true;
            Properties = true;
        }

        /// <summary>
        /// Reads userAccountControl from the live directory entry at adObject.Path. Bit 0x2 is the
        /// account-disabled flag, so a disabled account offers Enable and an active one offers
        /// Disable. For example, a user with value 514 (512 + 2) gets EnableUser, and one with 512
        /// gets DisableUser. Other schema classes leave all four flags false.
        /// </summary>
        private void ConfigureComputerAndUserMenuItems(ADObject adObject)
        {
            if (adObject.SchemaName == "computer")
            {
                System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry(adObject.Path);
                int uac = (int)de.Properties["userAccountControl"].Value;
                if ((uac & 2) != 0)
                {
                    EnableComputer = true;
                }
                else
                {
                    DisableComputer = true;
                }
            }

            if (adObject.SchemaName == "user")
            {
                System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry(adObject.Path);
                int uac = (int)de.Properties["userAccountControl"].Value;
                if ((uac & 2) != 0)
                {
                    EnableUser = true;
                }
                else
                {
                    DisableUser = true;
                }
            }
        }

        /// <summary>
        /// New is reset first, so it ends up true only for a NamingContext or when the schema lists
        /// at least one of the seven handled child classes. If the DC lookup or the schema query
        /// throws, the catch keeps whatever flags were set before the exception.
        /// </summary>
        private void ConfigureNewMenuItems(ADObject adObject)
        {
            try
            {
                New = false;
                // The domain controller is taken from the object's path and is used to query that
                // server's schema.
                string domainController = ParsingHelper.GetDCfromDN(adObject.Path);
                string schemaName = adObject.SchemaName;

                // Naming-context roots get every creation entry no matter what the schema returns;
                // the loop below can only add flags.
                if (adObject.SchemaName == "NamingContext")
                {
                    New = true;
                    Computer = true;
                    Contact = true;
                    Group = true;
                    OrganizationalUnit = true;
                    Printer = true;
                    Volume = true;
                    User = true;
                    UserCopyFrom = true;
                }

                System.Collections.ObjectModel.ReadOnlyCollection<SchemaClass> inferiors = m_schemaProvider.GetPossibleInferiors(domainController, schemaName);
                foreach (var item in inferiors)
                {
                    // Inferior classes not matched here are ignored. The user class also enables
                    // copying an existing user.
                    switch (item.LdapName)
                    {
                        case "computer":
                            New = true;
                            Computer = true;
                            break;

                        case "contact":
                            New = true;
                            Contact = true;
                            break;

                        case "group":
                            New = true;
                            Group = true;
                            break;

                        case "organizationalUnit":
                            New = true;
                            OrganizationalUnit = true;
                            break;

                        case "printQueue":
                            New = true;
                            Printer = true;
                            break;

                        case "volume":
                            New = true;
                            Volume = true;
                            break;

                        case "user":
                            New = true;
                            User = true;
                            UserCopyFrom = true;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region properties

        public bool NoActions { get; private set; }

        public bool ConnectToDomainController { get; private set; }

        /// <summary>
        /// Not set anywhere in InitFlags, so this stays false.
        /// </summary>
        public bool BackupSecurity { get; private set; }

        public bool RestoreSecurity { get; private set; }

        public bool ActiveTemplates { get; private set; }

        public bool SetToDefaultPermissions { get; private set; }

        public bool Move { get; private set; }

        public bool Find { get; private set; }

        public bool FindPermissions { get; private set; }

        public bool Search { get; private set; }

        public bool AddToGroup { get; private set; }

        public bool ResetPassword { get; private set; }

        public bool Manage { get; private set; }

        public bool ReplicateNow { get; private set; }

        public bool New { get; private set; }

        public bool Computer { get; private set; }

        public bool Contact { get; private set; }

        public bool Group { get; private set; }

        public bool OrganizationalUnit { get; private set; }

        public bool Printer { get; private set; }

        public bool Volume { get; private set; }

        public bool User { get; private set; }

        public bool UserCopyFrom { get; private set; }

        public bool View { get; private set; }

        public bool Reports { get; private set; }

        public bool Delete { get; private set; }

        public bool Rename { get; private set; }

        public bool Refresh { get; private set; }

        public bool Properties { get; private set; }

        public bool EnableComputer { get; private set; }

        public bool DisableComputer { get; private set; }

        public bool EnableUser { get; private set; }

        public bool DisableUser { get; private set; }

        public bool ResetComputer { get; private set; }

        #endregion
    }
}
