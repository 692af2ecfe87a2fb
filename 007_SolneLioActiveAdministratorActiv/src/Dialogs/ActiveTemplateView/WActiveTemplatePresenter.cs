/*
 * Drives a dialog for creating or editing an Active Directory permission template, with a view
 * that raises events and a template model that holds the permissions being edited. The view's
 * events go through SafeExecute to InitData, to the schema-filter and schema-class handlers, and
 * to ExecuteCommand. Those handlers fill the view with schema classes and candidate permissions,
 * turn the user's picks into access rules on m_currentActiveTemplate, and check name and content
 * before saving. A save turns the working template into a container template, writes it through a
 * container, and then pushes the changes to wherever it is applied. The View must be set before
 * Run so that the dialog's events are wired up.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Security.AccessControl;
using SolneLio.Active_Administrator.Common.Helpers;
using SolneLio.Active_Administrator.Common.Schema;
using static SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWADPermissions;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using SolneLio.Active_Administrator.Active_Templates.UI.Properties;
using OldStyleTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

namespace SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView
{
    /// <summary>
    /// Represents a active template presenter in terms of MVP pattern.
    /// </summary>
    public sealed class WActiveTemplatePresenter
    {
        /// <summary>
        /// Working copy edited by the dialog; every add or remove is made here first and then
        /// echoed to the view, and on save it is what gets converted and stored.
        /// </summary>
        private ActiveTemplate m_currentActiveTemplate;
        /// <summary>
        /// Template being edited; set only by the modify constructor and used for its UniqueID and
        /// delegation links.
        /// </summary>
        private OldStyleTemplate m_oldStyleTemplate;
        private ActiveTemplateList m_templates;
        /// <summary>
        /// Optional existing rules passed to the second constructor; InitData loads them into the
        /// new template once the view is loaded.
        /// </summary>
        private CWADPermList m_permList;

        private bool m_modifyMode;
        private IActiveTemplateView m_view;
        /// <summary>
        /// Together with previousSource, holds the schema class and source whose permissions were
        /// last shown, so SchemaDescriptorSelected can skip rebuilding the list when neither has
        /// changed.
        /// </summary>
        private SchemaClass previous = null;
        /// <summary>
        /// Lazily filled caches; each schema class list is fetched from SchemaSourceFactory once
        /// and reused for the rest of the presenter's life.
        /// </summary>
        private IList<SchemaClass> m_configClasses = null;
        private IList<SchemaClass> m_runtimeClasses = null;
        private List<PotentialPermission> m_defaultPermissions = null;
        private SchemaClassesSourceType? previousSource = null;

        /// <summary>
        /// Create mode with a blank template and no starting rules.
        /// </summary>
        public WActiveTemplatePresenter(ActiveTemplateList templates)
        {
            m_modifyMode = false;
            m_currentActiveTemplate = new ActiveTemplate();
            m_templates = templates;
        }

        /// <summary>
        /// Create mode whose blank template is filled from permList when the view loads.
        /// </summary>
        public WActiveTemplatePresenter(ActiveTemplateList templates, CWADPermList permList)
        {
            m_modifyMode = false; 
            m_currentActiveTemplate = new ActiveTemplate();
            m_templates = templates;
            m_permList = permList;
        }

        /// <summary>
        /// Modify mode: the working template is a converted copy that keeps the old template's ID,
        /// so the duplicate-name check in CheckModifyPreconditions can leave the template itself
        /// out.
        /// </summary>
        public WActiveTemplatePresenter(ActiveTemplateList templates,
                                        OldStyleTemplate templateToModify)
        {
            m_modifyMode = true;
            m_oldStyleTemplate = templateToModify;
            m_currentActiveTemplate = Convert(templateToModify);
            m_templates = templates;
        }

        public IActiveTemplateView View
        {
            get
            {
                return m_view;
            }
            set
            {
                if (m_view != value)
                {
                    if (m_view != null)
                    {
                        m_view.ViewLoaded -= (_, __) => SafeExecute(() => InitData());
                        m_view.ObjectClassesFilterSelected -= (_, __) => SafeExecute(() => ObjectClassesFilterSelected());
                        m_view.SchemaDescriptorSelected -= (_, __) => SafeExecute(() => SchemaDescriptorSelected());
                        m_view.CommandRaised -= (_, args) => SafeExecute(() => ExecuteCommand(args.Command));
                    }

                    // The new view's events are wrapped in SafeExecute, so an exception thrown by
                    // a handler is shown in the view instead of reaching the caller that raised
                    // the event.
                    m_view = value;

                    View.ViewLoaded += (_, __) => SafeExecute(() => InitData());
                    View.ObjectClassesFilterSelected += (_, __) => SafeExecute(() => ObjectClassesFilterSelected());
                    View.SchemaDescriptorSelected += (_, __) => SafeExecute(() => SchemaDescriptorSelected());
                    View.CommandRaised += (_, args) => SafeExecute(() => ExecuteCommand(args.Command));
                }
            }
        }
        
        /// <summary>
        /// Both sources must be assigned before the view raises filter or class events, because the
        /// class lists and permission builders read them without a null check.
        /// </summary>
        public ISchemaClassesSourceFactory SchemaSourceFactory { get; set; }
        public ISchemaDescriptionSource SchemaDescriptionSource { get; set; }
        internal ActiveTemplate CurrentTemplate
        {
            get
            {
                return m_currentActiveTemplate;
            }
        }

        /// <summary>
        /// Fills the candidate permission list for the selected schema class, using the class plus
        /// the filter's source type as the cache key held in previous and previousSource.
        /// </summary>
        private void SchemaDescriptorSelected()
        {
            SchemaClass schemaClass = View.SelectedSchemaClass;
            var sourceType = GetSchemaClassSourceType();

            if (previous != schemaClass
                || previousSource != sourceType)
            {
                previous = schemaClass;
                previousSource = sourceType;

                // Three cases: a class under a schema-backed filter gives all of that class's
                // permissions, sorted; a filter with no source type gives the shared default set;
                // a schema-backed filter with no class selected gives an empty list.
                if (sourceType.HasValue && schemaClass != null)
                {
                    View.AddPotentialPermissions(from item in new PotentialPermissions(schemaClass, SchemaDescriptionSource).BuildAllPermissions()
                                                 orderby item
                                                 select item);
                }
                else if (!sourceType.HasValue)
                {
                    View.AddPotentialPermissions(DefaultPermissions);
                }
                else
                {
                    View.AddPotentialPermissions(Enumerable.Empty<PotentialPermission>());
                }
            }
        }

        /// <summary>
        /// Reloads the class list for the chosen filter, then calls SchemaDescriptorSelected so the
        /// permission list follows the new source even when the selected class reference has not
        /// changed.
        /// </summary>
        private void ObjectClassesFilterSelected()
        {
            SchemaClassesSourceType? classSourceType = GetSchemaClassSourceType();

            if (classSourceType == null)
            {
                View.AddSchemaClasses(Enumerable.Empty<SchemaClass>());
            }
            else if (classSourceType == SchemaClassesSourceType.ActiveDirectory)
            {
                View.AddSchemaClasses(ConfigClasses);
            }
            else if (classSourceType == SchemaClassesSourceType.Exchange)
            {
                View.AddSchemaClasses(RuntimeClasses);
            }

            SchemaDescriptorSelected();
        }

        /// <summary>
        /// Maps the view's filter text back to its enum value: AllSchema reads the Exchange class
        /// source and Common reads the ActiveDirectory one, while every other filter has no class
        /// list and gives null.
        /// </summary>
        private SchemaClassesSourceType? GetSchemaClassSourceType()
        {
            switch (View.SelectedObjectClassesFilter.GetEnumValue<ObjectClassesFilter>())
            {
                case ObjectClassesFilter.AllSchema:
                    return SchemaClassesSourceType.Exchange;
                case ObjectClassesFilter.Common:
                    return SchemaClassesSourceType.ActiveDirectory;
                default:
                    return null;
            }
        }

        /// <summary>
        /// ActiveDirectory schema classes sorted by DisplayName, fetched on first use and then
        /// served from m_configClasses.
        /// </summary>
        private IList<SchemaClass> ConfigClasses
        {
            get
            {
                return m_configClasses ??
                    (m_configClasses = SchemaSourceFactory.GetClassSource(SchemaClassesSourceType.ActiveDirectory)
                        .GetSchemaClasses()
                        .OrderBy(item => item.DisplayName)
                        .ToList());
            }
        }

        /// <summary>
        /// Exchange-source schema classes sorted by DisplayName, fetched on first use and then
        /// served from m_runtimeClasses.
        /// </summary>
        private IList<SchemaClass> RuntimeClasses
        {
            get
            {
                return m_runtimeClasses ?? 
                    (m_runtimeClasses = SchemaSourceFactory.GetClassSource(SchemaClassesSourceType.Exchange)
                        .GetSchemaClasses()
                        .OrderBy(item => item.DisplayName)
                        .ToList());
            }
        }

        /// <summary>
        /// Built once by PrepareDefaultPermissions; later reads return the same list instance.
        /// </summary>
        private List<PotentialPermission> DefaultPermissions
        {
            get
            {
                return m_defaultPermissions ?? (m_defaultPermissions = PrepareDefaultPermissions());
            }
        }

        /// <summary>
        /// Builds the candidate permissions shown for filters that have no schema source: the
        /// generic and common permissions, plus the specific permissions of the domainDNS,
        /// organizationalUnit and container classes when those classes exist in the ActiveDirectory
        /// list.
        /// </summary>
        private List<PotentialPermission> PrepareDefaultPermissions()
        {
            SchemaClass domainDNS = ConfigClasses.Where(item => item.LdapName == "domainDNS").FirstOrDefault();
            SchemaClass organizationUnit = ConfigClasses.Where(item => item.LdapName == "organizationalUnit").FirstOrDefault();
            SchemaClass container = ConfigClasses.Where(item => item.LdapName == "container").FirstOrDefault();


            // Union in the steps below drops any specific permission equal to one already in the
            // sequence, so a permission shared by several of the three classes appears once.
            IEnumerable<PotentialPermission> returnIList = PotentialPermissions.GenericPermissions.Concat(PotentialPermissions.CommonPermissions);

            if (domainDNS != null)
            {
                returnIList = returnIList.Union(new PotentialPermissions(domainDNS, SchemaDescriptionSource).BuildSpecificPermissions());
            }
            if (organizationUnit != null)
            {
                returnIList = returnIList.Union(new PotentialPermissions(organizationUnit, SchemaDescriptionSource).BuildSpecificPermissions());
            }
            if (container != null)
            {
                returnIList = returnIList.Union(new PotentialPermissions(container, SchemaDescriptionSource).BuildSpecificPermissions());
            }

            // Sorting uses PotentialPermission's own ordering, the same one used for
            // class-specific lists, so both views list their entries in the same way.
            return (from item in returnIList
                    orderby item
                    select item).ToList();
        }

        /// <summary>
        /// Returns whatever the view's ShowView reports; the dialog closes through HideView after a
        /// successful save.
        /// </summary>
        public bool Run()
        {
            return View.ShowView();
        }

        private void InitData()
        {
            // Fills the filter choices and selects Common, so the first class list shown comes
            // from the ActiveDirectory source.
            View.AddObjectClassesFilters(EnumDescription.GetAllDescriptions(ObjectClassesFilter.AllSchema));
            View.SelectedObjectClassesFilter = EnumDescription.GetDescription(ObjectClassesFilter.Common);
            View.TemplateName = m_currentActiveTemplate.Name;
            View.TemplateDescription = m_currentActiveTemplate.Description;
            View.AddTemplatePermissions(m_currentActiveTemplate.Permissions);

            // Only modify mode offers Save As, because in create mode Save already makes a new
            // template.
            if (m_modifyMode)
            {
                View.Caption = Properties.Resources.ModifyTemplateCaption;
                View.SaveAsCommandEnabled = true;
            }
            else
            {
                View.Caption = Properties.Resources.CreateTemplateCaption;
                View.SaveAsCommandEnabled = false;
            }

            if (m_permList != null)
            {
                AddRuleInfo(Convert(m_permList));
            }
        }

        /// <summary>
        /// Routes commands: RemovePermission, Save and SaveAsNew are handled here, and any other
        /// command is passed to CreatePermissions. The dialog closes only after its checks pass and
        /// the template is written.
        /// </summary>
        private void ExecuteCommand(ActiveTemplateCommand command)
        {
            if (command == ActiveTemplateCommand.RemovePermission)
            {
                if (CheckRemovePreconditions())
                {
                    m_currentActiveTemplate.RemovePermissions(View.SelectedTemplatePermissions);
                    View.RemoveSelectedTemplatePermissions();
                }
                return;
            }

            if (command == ActiveTemplateCommand.Save)
            {
                if (m_modifyMode)
                {
                    if (CheckModifyPreconditions())
                    {
                        ModifyTemplate();
                        View.HideView();
                    }
                }
                else
                {
                    if (CheckCreateNewPreconditions())
                    {
                        CreateNewTemplate();
                        View.HideView();
                    }
                }

                return;
            }

            // Save As always creates a new template, even in modify mode, so the name must differ
            // from every existing one, including the template being edited.
            if (command == ActiveTemplateCommand.SaveAsNew)
            {
                if (CheckCreateNewPreconditions())
                {
                    CreateNewTemplate();
                    View.HideView();
                }
                return;
            }

            IEnumerable<TemplatePermission> permissions = CreatePermissions(command);
            AddTemplatePermissions(permissions);
        }

        /// <summary>
        /// The view receives only the permissions the template reports as added, so permissions the
        /// template rejects never show up in the list.
        /// </summary>
        private void AddTemplatePermissions(IEnumerable<TemplatePermission> permissions)
        {
            LinkedList<TemplatePermission> added = new LinkedList<TemplatePermission>();

            foreach (var perm in permissions)
            {
                if (m_currentActiveTemplate.AddTemplatePermission(perm))
                {
                    added.AddLast(perm);
                }

            }

            View.AddTemplatePermissions(added);
        }

        /// <summary>
        /// Same as AddTemplatePermissions for raw rules; a null from the template means the rule
        /// was not added, and it is left out of the view.
        /// </summary>
        private void AddRuleInfo(IEnumerable<ActiveDirectoryAccessRuleInfo> rules)
        {
            LinkedList<TemplatePermission> added = new LinkedList<TemplatePermission>();

            foreach (var rule in rules)
            { 
                var temp = m_currentActiveTemplate.AddRuleInfo(rule);
                if(temp != null)
                added.AddLast(temp);

            }

            View.AddTemplatePermissions(added);
        }

        /// <summary>
        /// Maps the four add commands to builders; the bool picks create versus delete, or allow
        /// versus deny.
        /// </summary>
        private IEnumerable<TemplatePermission> CreatePermissions(ActiveTemplateCommand command)
        {
            switch (command)
            {
                case ActiveTemplateCommand.AddCreatePermission:
                    return MakeCreateDeletePermissions(true);
                case ActiveTemplateCommand.AddDeletePermission:
                    return MakeCreateDeletePermissions(false);
                case ActiveTemplateCommand.AddAllowPermission:
                    return MakeAllowDenyPermissions(true);
                case ActiveTemplateCommand.AddDenyPermission:
                    return MakeAllowDenyPermissions(false);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Produces a single permission granting create-child or delete-child rights for the
        /// selected schema class's ID; with no class selected it shows an error and returns
        /// nothing.
        /// </summary>
        private IEnumerable<TemplatePermission> MakeCreateDeletePermissions(bool create)
        {
            if (!CheckCreateDeletePreconditions())
            {
                return Enumerable.Empty<TemplatePermission>();
            }

            ActiveDirectoryAccessRuleInfo rule;
            if (create)
            {
                rule = ActiveDirectoryAccessRuleInfo.MakeRuleOnCreateChild(View.SelectedSchemaClass.ID);
            }
            else
            {
                rule = ActiveDirectoryAccessRuleInfo.MakeRuleOnDeleteChild(View.SelectedSchemaClass.ID);
            }

            return new TemplatePermission[] 
                {
                    new TemplatePermission(
                        rule,
                        View.SelectedSchemaClass.DisplayName,
                        null)
                };
        }

        /// <summary>
        /// An iterator, so the precondition check and its error message run only when the caller
        /// enumerates the result, which AddTemplatePermissions does at once.
        /// </summary>
        private IEnumerable<TemplatePermission> MakeAllowDenyPermissions(bool allow)
        {
            if (!CheckAllowDenyPreconditions())
            {
                yield break;
            }

            AccessControlType accessControlType = allow ?
                AccessControlType.Allow :
                AccessControlType.Deny;

            ActiveDirectorySecurityInheritance inheritance = ActiveDirectorySecurityInheritance.Descendents;
            Guid inheritedObjectType = Guid.Empty;

            // Filter to inheritance: CurrentAndChildren gives All, CurrentOnly gives None, and
            // ChildrenOnly gives Descendents. AllSchema and Common also give Descendents but
            // restrict the rule to the selected class through inheritedObjectType. For example,
            // Deny under CurrentOnly gives one Deny rule per selected permission with inheritance
            // None and an empty inherited object type.
            var selectedFilter = View.SelectedObjectClassesFilter.GetEnumValue<ObjectClassesFilter>();
            switch (selectedFilter)
            {
                case ObjectClassesFilter.CurrentAndChildren:
                    inheritance = ActiveDirectorySecurityInheritance.All;
                    break;
                case ObjectClassesFilter.CurrentOnly:
                    inheritance = ActiveDirectorySecurityInheritance.None;
                    break;
                case ObjectClassesFilter.ChildrenOnly:
                    inheritance = ActiveDirectorySecurityInheritance.Descendents;
                    break;
                case ObjectClassesFilter.AllSchema:
                case ObjectClassesFilter.Common:
                    inheritance = ActiveDirectorySecurityInheritance.Descendents;
                    inheritedObjectType = View.SelectedSchemaClass.ID;
                    break;
            }

            // One rule per selected candidate, each keeping that candidate's object type, rights
            // and display name, plus the selected class name when a class is selected.
            foreach (var item in View.SelectedPotentialPermissions)
            {
                Guid objectType = Guid.Empty;
                objectType = item.ObjectType;
                var rights = item.Rights;
                yield return new TemplatePermission(new ActiveDirectoryAccessRuleInfo(objectType, inheritedObjectType,
                    accessControlType, rights, inheritance), item.ObjectDisplayName, View.SelectedSchemaClass == null ? null : View.SelectedSchemaClass.DisplayName);

            }

        }

        private bool CheckCreateDeletePreconditions()
        {
            bool result = false;

            if (View.SelectedSchemaClass == null)
            {
                View.ShowError(Properties.Resources.TemplateNotSelectedObjectMessage);
            }
            else
            {
                result = true;
            }

            return result;
        }

        private bool CheckAllowDenyPreconditions()
        {
            bool result = false;

            if (View.SelectedPotentialPermissions.Count == 0)
            {
                View.ShowError(Properties.Resources.TemplatePermissionsRequiredMessage);
            }
            else
            {
                result = true;
            }

            return result;
        }

        private bool CheckRemovePreconditions()
        {
            if (View.SelectedTemplatePermissions.Count == 0)
            {
                View.ShowError(Properties.Resources.TemplateNotSelectedPermissionMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shared by both save paths: a name is required and the template must hold at least one
        /// permission.
        /// </summary>
        private bool CheckCommonPreconditions()
        {
            if (string.IsNullOrEmpty(View.TemplateName))
            {
                View.ShowError(Properties.Resources.TemplateNameRequiredMessage);
                return false;
            }

            if (m_currentActiveTemplate.Permissions.Count == 0)
            {
                View.ShowError(Properties.Resources.TemplatePermissionsRequiredMessage);
                return false;
            }

            return true;
        }

        private bool CheckModifyPreconditions()
        {
            if (!CheckCommonPreconditions())
            {
                return false;
            }

            // A name clash counts only when it belongs to another template, found by comparing
            // each stored UniqueID as a Guid with the working template's ID.
            if (m_templates.Exists(item => item.Name == View.TemplateName &&
                                          new Guid(item.UniqueID) != m_currentActiveTemplate.ID))
            {
                View.ShowError(Properties.Resources.TemplateNamesDuplicatedMessage);
                return false;
            }

            // If the template is applied anywhere, the user must confirm with the link count. Once
            // confirmed, the template's permissions are removed from where it is applied during
            // this check, and ModifyTemplate then re-applies the updated version. Declining
            // returns false and changes nothing.
            int delegationLinksCount = m_oldStyleTemplate.GetATDelegationLinksList().Count;
            if (delegationLinksCount != 0)
            {
                if (!View.Confirm(string.Format(Properties.Resources.TemplateModifyWarningMessageFormat, delegationLinksCount)))
                {
                    return false;
                }

                var oldStyle = new CSWActiveTemplate(m_oldStyleTemplate.UniqueID);
                oldStyle.DeletePermissionsFromApplied(String.Empty, String.Empty);
                return true;
            }

            return true;
        }

        private bool CheckCreateNewPreconditions()
        {
            if (!CheckCommonPreconditions())
            {
                return false;
            }

            // Name comparison uses string equality, so it is case-sensitive.
            if (m_templates.Exists(item => item.Name == View.TemplateName))
            {
                View.ShowError(Properties.Resources.TemplateNamesDuplicatedMessage);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every view-event handler runs through this method, so a failure ends only that action
        /// and is reported by the view.
        /// </summary>
        private void SafeExecute(Action method)
        {
            try
            {
                method();
            }
            catch (Exception ex)
            {
                View.ShowException(ex);
            }
        }

        /// <summary>
        /// Turns stored permission records into rule objects. The type and flags fields are
        /// narrowed to a byte before being cast to AceType and AceFlags, the mask becomes
        /// ActiveDirectoryRights, and an empty GUID string becomes Guid.Empty.
        /// </summary>
        private IEnumerable<ActiveDirectoryAccessRuleInfo> Convert(CWADPermList permList)
        {
            LinkedList<ActiveDirectoryAccessRuleInfo> result = new LinkedList<ActiveDirectoryAccessRuleInfo>();
            foreach (CWPerm item in permList)
            {
                AceType a = (AceType)(byte)(int)item._longType;
                ActiveDirectoryRights r = (ActiveDirectoryRights)item._mask;
                AceFlags f = (AceFlags)(byte)(int)item._flags;

                ActiveDirectoryAccessRuleInfo resultItem = new ActiveDirectoryAccessRuleInfo(a, r, f,
                        item._ObjectTypeGUID == string.Empty ? Guid.Empty : new Guid(item._ObjectTypeGUID),
                        item._InheritedObjectGUID == string.Empty ? Guid.Empty : new Guid(item._InheritedObjectGUID));

                result.AddLast(resultItem);
            }

            return result;
        }

        /// <summary>
        /// Keeps the old template's UniqueID as the new model's ID and copies its name, description
        /// and each stored ACE as a rule.
        /// </summary>
        private ActiveTemplate Convert(OldStyleTemplate oldStyle)
        {
            ActiveTemplate atemplate = new ActiveTemplate(new Guid(oldStyle.UniqueID));
            atemplate.Name = oldStyle.Name;
            atemplate.Description = oldStyle.Description;
            

            OldStyleTemplate.ATPermissionsList permList = oldStyle.GetATPermissionsList();
            foreach (OldStyleTemplate.ATPermission item in permList)
            {
                atemplate.AddRuleInfo(new ActiveDirectoryAccessRuleInfo(item.ace));
            }

            return atemplate;
        }

        /// <summary>
        /// Builds a container template with an empty ID, whose permissions are the string form of
        /// each access rule.
        /// </summary>
        private CSWActiveTemplate ConvertBack(ActiveTemplate activeTemplate)
        {
            CSWActiveTemplate template = new CSWActiveTemplate(String.Empty);

            template.SetName(activeTemplate.Name);
            template.SetDescription(activeTemplate.Description);

            foreach (var perm in activeTemplate.GetAccessRules)
            {
                template.AddPermission(perm.ToString());
            }

            return template;
        }

        /// <summary>
        /// Copies the name and description from the view into the working template first, because
        /// ConvertBack reads them from the model and not from the view.
        /// </summary>
        private void CreateNewTemplate()
        {
            m_currentActiveTemplate.Name = View.TemplateName;
            m_currentActiveTemplate.Description = View.TemplateDescription;

            CSWActiveTemplate template = ConvertBack(m_currentActiveTemplate);


            CSWActiveTemplatesContainer container = new CSWActiveTemplatesContainer();
            container.Load(String.Empty);
            // The template is added to the freshly loaded container before its changes are forced
            // to applied locations.
            container.AddTemplate(template, 0);
            template.ForceChangesToApplied(String.Empty, String.Empty);
        }

        /// <summary>
        /// Same flow as CreateNewTemplate, except that the container replaces the entry with the
        /// old UniqueID instead of adding a new one.
        /// </summary>
        private void ModifyTemplate()
        {
            m_currentActiveTemplate.Name = View.TemplateName;
            m_currentActiveTemplate.Description = View.TemplateDescription;

            CSWActiveTemplate template = ConvertBack(m_currentActiveTemplate);

            CSWActiveTemplatesContainer container = new CSWActiveTemplatesContainer();
            container.Load(String.Empty);
            container.ModifyTemplate(m_oldStyleTemplate.UniqueID, template);
            // As for creation, changes are applied after the container is updated; ModifyTemplate
            // gave the copy the template's ID, so its delegations are found even after a rename.
            template.ForceChangesToApplied(String.Empty, String.Empty);
        }
    }
}
