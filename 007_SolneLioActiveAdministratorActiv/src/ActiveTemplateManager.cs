using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using SolneLio.Active_Administrator.Active_Templates.Applied;
using SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.AddDelegationView;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.ADS;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// The one store of the active templates: reads and writes the template file and the applied
    /// paths file of the template folder, writes the delegated entries to the directory, and shows
    /// the delegation dialog. It serves the AAHelper template classes as their host.
    /// </summary>
    public sealed class ActiveTemplateManager : IActiveTemplatesHost
    {
        public const string AppliedFileName = "ActiveTemplatesApplied.xml";

        private static ActiveTemplateManager _instance;

        public WActiveTemplates wActiveTemplates;

        private IAdsService _adsService = new DirectoryAdsService();
        private HashSet<string> _delegatedPaths;
        private bool _loadingDelegatedPaths;

        private ActiveTemplateManager()
        {
            WActiveTemplates.Host = this;
            wActiveTemplates = new WActiveTemplates();
        }

        public static ActiveTemplateManager GetInstance()
        {
            return _instance ?? (_instance = new ActiveTemplateManager());
        }

        public string TemplateDir
        {
            get { return NavigationManager.Instance.ActiveTemplatesDir; }
        }

        private string AppliedFile
        {
            get { return Path.Combine(TemplateDir ?? "", AppliedFileName); }
        }

        public WActiveTemplates.ActiveTemplateList LoadTemplates(string fileName)
        {
            WActiveTemplates.ActiveTemplateList list = new WActiveTemplates.ActiveTemplateList();
            foreach (ActiveTemplate template in new ActiveTemplatesFileStorage(fileName).Load())
            {
                WActiveTemplates.ActiveTemplate item = new WActiveTemplates.ActiveTemplate();
                item.Name = template.Name;
                item.Description = template.Description;
                item.UniqueID = template.ID.ToString("B").ToUpperInvariant();
                foreach (TemplatePermission permission in template.Permissions)
                {
                    item.GetATPermissionsList().Add(new WActiveTemplates.ActiveTemplate.ATPermission
                    {
                        ace = permission.RuleInfo.ToString(),
                        PermissionText = permission.Permission,
                        AppliesToText = permission.AppliesTo,
                        IsAllowType = permission.RuleInfo.AccessControlType == AccessControlType.Allow
                    });
                }
                list.Add(item);
            }
            if (string.Equals(Path.GetFullPath(fileName), Path.GetFullPath(Path.Combine(TemplateDir ?? "", WActiveTemplates.TemplatesFileName)), StringComparison.OrdinalIgnoreCase)
                && File.Exists(AppliedFile))
            {
                LoadDelegationLinks(list);
            }
            return list;
        }

        /// <summary>
        /// Adds the recorded delegations to their templates. A container the directory can't
        /// resolve keeps its stored path.
        /// </summary>
        private void LoadDelegationLinks(WActiveTemplates.ActiveTemplateList list)
        {
            CWSecurityHelper securityHelper = new CWSecurityHelper();
            foreach (AppliedPath appliedPath in new AppliedPathsFileStorage(AppliedFile).Load())
            {
                string containerPath;
                try
                {
                    containerPath = _adsService.GetFullLdapPathForGuidPath(appliedPath.Path);
                }
                catch (Exception)
                {
                    containerPath = appliedPath.Path;
                }
                foreach (AppliedActiveTemplate applied in appliedPath.AppliedActiveTemplates)
                {
                    WActiveTemplates.ActiveTemplate template = list.Find(item => new Guid(item.UniqueID) == applied.ID);
                    if (template == null)
                    {
                        continue;
                    }
                    foreach (string sid in applied.PrincipalSSdls)
                    {
                        object isGroup = true;
                        WActiveTemplates.ActiveTemplate.ATDelegationLink link = new WActiveTemplates.ActiveTemplate.ATDelegationLink();
                        link.AccountSID = sid;
                        link.Account = securityHelper.StringSIDToAccountName("", sid, (ValueType)isGroup);
                        link.AccountIsAGroup = (bool)isGroup;
                        link.ContainerPath = containerPath;
                        link.ContainerPathDisplay = new AdsPath(containerPath).SimpleDisplayPath;
                        template.GetATDelegationLinksList().Add(link);
                    }
                }
            }
        }

        public void SaveTemplates(string fileName, IList<CSWActiveTemplate> templates)
        {
            new ActiveTemplatesFileStorage(fileName).Save(templates.Select(item => MakeTemplate(item.Guid, item.Aces, item.Name, item.Description)).ToList());
            _delegatedPaths = null;
        }

        private static ActiveTemplate MakeTemplate(string id, IEnumerable<string> aces, string name, string description)
        {
            ActiveTemplate template = new ActiveTemplate(new Guid(id));
            template.Name = name;
            template.Description = description;
            foreach (string ace in aces)
            {
                // Named by their GUIDs, as AddRuleInfo names types it can't look up, so that
                // entries differing only in their object types stay apart without a directory.
                ActiveDirectoryAccessRuleInfo rule = new ActiveDirectoryAccessRuleInfo(ace);
                template.AddTemplatePermission(new TemplatePermission(rule,
                    rule.ObjectType == Guid.Empty ? null : rule.ObjectType.ToString(),
                    rule.InheritedObjectType == Guid.Empty ? null : rule.InheritedObjectType.ToString()));
            }
            return template;
        }

        public void SetDelegation(string templateID, IList<string> aces, string containerPath, string trusteeSID, bool remove, bool record)
        {
            ActiveTemplate template = MakeTemplate(templateID, aces, "", "");
            string principalPath = "LDAP://<SID=" + trusteeSID + ">";
            if (record)
            {
                AppliedPathsRepository paths = new AppliedPathsRepository(new AppliedPathsFileStorage(AppliedFile), _adsService);
                if (File.Exists(AppliedFile))
                {
                    paths.Refresh();
                }
                ApplianceWorker worker = new ApplianceWorker(paths, _adsService);
                if (remove)
                {
                    worker.ClearTemplate(template, containerPath, principalPath);
                }
                else
                {
                    worker.ApplyTemplate(template, containerPath, principalPath);
                }
                _delegatedPaths = null;
                return;
            }
            System.Security.Principal.SecurityIdentifier trustee = new System.Security.Principal.SecurityIdentifier(trusteeSID);
            IEnumerable<System.DirectoryServices.ActiveDirectoryAccessRule> rules = template.GetAccessRules.Select(rule => rule.ConstructRule(trustee));
            if (remove)
            {
                _adsService.RemoveAccessRules(containerPath, rules);
            }
            else
            {
                _adsService.SetAccessRules(containerPath, rules);
            }
        }

        public bool AddDelegation(WActiveTemplates.ActiveTemplate template, string containerPath, List<string> licensedOus)
        {
            return ShowDelegationDialog("Add Delegation - " + template.Name, null, template, containerPath);
        }

        public bool DelegateControl(string containerPath)
        {
            return ShowDelegationDialog("Delegate Control", wActiveTemplates.GetActiveTemplateList(true).Select(item => item.Name).ToList(), null, containerPath);
        }

        private bool ShowDelegationDialog(string caption, IList<string> templateNames, WActiveTemplates.ActiveTemplate template, string containerPath)
        {
            using (AddDelegationForm view = new AddDelegationForm(caption, templateNames == null ? null : templateNames.Cast<object>()))
            {
                view.PrincipalsPicked += (_, e) => view.AddPrincipals(e.Principals);
                view.PrincipalsRemoved += (_, __) => view.RemoveSelectedPrincipals();
                view.PathsPicked += (_, e) => view.AddPaths(e.Paths);
                view.PathsRemoved += (_, __) => view.RemoveSelectedPaths();
                if (!string.IsNullOrEmpty(containerPath))
                {
                    view.AddPaths(new[] { containerPath });
                }
                view.ShowView();
                if (view.DialogResult != DialogResult.OK)
                {
                    return false;
                }
                if (template == null)
                {
                    template = wActiveTemplates.GetActiveTemplateList(false).Find(item => item.Name == (string)view.SelectedTemplate);
                }
                return Delegate(template, view.Principals.Select(item => item.Path), view.Paths);
            }
        }

        /// <summary>
        /// Delegates the template on every licensed container to every principal; false when
        /// nothing was delegated.
        /// </summary>
        public bool Delegate(WActiveTemplates.ActiveTemplate template, IEnumerable<string> principalPaths, IEnumerable<string> containerPaths)
        {
            bool delegated = false;
            if (template == null)
            {
                return false;
            }
            foreach (string containerPath in containerPaths)
            {
                if (!AALicensing.IsOuLicensed(containerPath))
                {
                    MessageBox.Show("The container " + containerPath + " is not licensed.", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    continue;
                }
                foreach (string principalPath in principalPaths)
                {
                    string sid = _adsService.GetIdentityOfPrincipal(principalPath).Value;
                    SetDelegation(template.UniqueID, template.GetATPermissionsList().Select(item => item.ace).ToList(), containerPath, sid, false, true);
                    delegated = true;
                }
            }
            return delegated;
        }

        /// <summary>
        /// Draws the active template mark over the image of a container on which a template is
        /// delegated. With background processing the delegated containers are read on a worker
        /// thread and marked from the next repaint on.
        /// </summary>
        public void ShowActiveTemplateState(ADObject adObject, ref UIElementDrawParams drawParams, bool background)
        {
            if (_delegatedPaths == null)
            {
                if (!background)
                {
                    _delegatedPaths = ReadDelegatedPaths();
                }
                else if (!_loadingDelegatedPaths)
                {
                    _loadingDelegatedPaths = true;
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        _delegatedPaths = ReadDelegatedPaths();
                        _loadingDelegatedPaths = false;
                    });
                }
            }
            HashSet<string> delegatedPaths = _delegatedPaths;
            if (delegatedPaths == null || adObject.Path == null || !delegatedPaths.Contains(new CWADsPathname(adObject.Path, true).GetX500DN()))
            {
                return;
            }
            System.Drawing.Rectangle rect = drawParams.Element.Rect;
            drawParams.Graphics.DrawImage(UI.Properties.Resources.shield_preferences, rect.Right - 8, rect.Bottom - 8, 8, 8);
        }

        private HashSet<string> ReadDelegatedPaths()
        {
            HashSet<string> paths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (WActiveTemplates.ActiveTemplate template in wActiveTemplates.GetActiveTemplateList(false))
                {
                    foreach (WActiveTemplates.ActiveTemplate.ATDelegationLink link in template.GetATDelegationLinksList())
                    {
                        paths.Add(new CWADsPathname(link.ContainerPath, true).GetX500DN());
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.WriteToEventLog(ex.Message, "ActiveTemplateManager");
            }
            return paths;
        }
    }
}
