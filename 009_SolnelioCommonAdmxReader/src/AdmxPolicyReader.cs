/*
 * Loads every ADMX file in one policy-definitions folder, either the domain's sysvol central store
 * or a local folder, together with the ADML files in the language subfolder. It then answers which
 * policy a given registry entry belongs to. LoadPolicies runs in a fixed order: supported-on
 * definitions, then all namespaces, then each file's policies through AdmxPolicy.GetPolicies. Each
 * policy is filed into a category tree by its semicolon path, and into a dictionary keyed by
 * lowercased registry key, value name and sometimes value. GetPolicyInfo waits for any running
 * load, loads on demand, and tries three key shapes against that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.ComponentModel;

namespace Solnelio.Common.AdmxReader
{
    /// <summary>
    /// Reads Administrative Template policies and supporting policies.
    /// </summary>
    public sealed class AdmxPolicyReader
    {
        #region Private Memebers

        private const string ADMX_POLICY_EXT = "admx";
        private const string ADML_POLICY_EXT = "adml";
        /// <summary>
        /// Format string for the central store, with {0} the domain controller and {1} the DNS
        /// domain name.
        /// </summary>
        private const string SYSVOL_POLICY_PATH = "\\\\{0}\\sysvol\\{1}\\policies\\PolicyDefinitions";
        private string _AdmxLocalStoreFilePath;
        private AdmxStoreMode _AdmxStoreMode;
        private string _DomainController;
        private string _DnsDomainName;
        private string _Lanaguage;
        private string _BaseDirectory;
        private bool _IsPoliciesLoaded;
        private AdmxCategoryCollection _PolicyCategories;
        private List<WpSupportedOn> _SupportedOnList;
        /// <summary>
        /// Keys are lowercased "registryKey", "registryKey;valueName" or
        /// "registryKey;valueName;value"; the first policy to claim a key keeps it.
        /// </summary>
        private Dictionary<string, AdmxPolicyInfo> _PolicyInfoLookupList = new Dictionary<string, AdmxPolicyInfo>();
        /// <summary>
        /// Polled by GetPolicyInfo. BeginLoadPolicies sets it before the background load starts,
        /// and LoadPolicies clears it when it ends, even on failure.
        /// </summary>
        private bool _IsPoliciesLoading;
        #endregion

        #region Contructors
        /// <summary>
        /// The mode is set before SetBaseDirectory because that method picks the path format from
        /// it.
        /// </summary>
        public AdmxPolicyReader(string domainController, string dnsDomainName, string lanaguage)
        {
            if (string.IsNullOrEmpty(domainController))
            {
                throw new ArgumentNullException("domainController");
            }

            if (string.IsNullOrEmpty(dnsDomainName))
            {
                throw new ArgumentNullException("dnsDomainName");
            }

            if (string.IsNullOrEmpty(lanaguage))
            {
                throw new ArgumentNullException("lanaguage");
            }

            _DomainController = domainController;
            _DnsDomainName = dnsDomainName;
            _Lanaguage = lanaguage;

            _AdmxStoreMode = AdmxStoreMode.CentralStore;
            SetBaseDirectory();
        }

        /// <summary>
        /// In local-store mode, BaseDirectory becomes the trimmed folder path.
        /// </summary>
        public AdmxPolicyReader(string admxLocalFilePath, string lanaguage)
        {
            if (string.IsNullOrEmpty(admxLocalFilePath))
            {
                throw new ArgumentNullException("admxFilePath");
            }

            if (string.IsNullOrEmpty(lanaguage))
            {
                throw new ArgumentNullException("lanaguage");
            }

            _AdmxLocalStoreFilePath = admxLocalFilePath;
            _AdmxStoreMode = AdmxStoreMode.LocalStore;
            _Lanaguage = lanaguage;

            SetBaseDirectory();
        }
        #endregion

        #region Public Properties
        public string AdmxLocalStoreFilePath
        {
            get
            {
                return _AdmxLocalStoreFilePath;
            }
            // This and the other location setters below only recompute BaseDirectory; policies
            // already loaded stay as they are until Refresh or LoadPolicies runs again.
            set
            {
                _AdmxLocalStoreFilePath = value;

                SetBaseDirectory();

            }
        }

        public AdmxStoreMode AdmxStoreMode
        {
            get
            {
                return _AdmxStoreMode;
            }
            set
            {
                _AdmxStoreMode = value;

                SetBaseDirectory();
            }
        }

        public string DomainController
        {
            get
            {
                return _DomainController;
            }
            set
            {
                _DomainController = value;

                SetBaseDirectory();
            }
        }

        public string DnsDomainName
        {
            get
            {
                return _DnsDomainName;
            }
            set
            {
                _DnsDomainName = value;

                SetBaseDirectory();
            }
        }

        /// <summary>
        /// Names the subfolder of BaseDirectory that holds the ADML files; a new value takes effect
        /// on the next load.
        /// </summary>
        public string Lanaguage
        {
            get
            {
                return _Lanaguage;
            }
            set
            {
                _Lanaguage = value;

                if (string.IsNullOrEmpty(_Lanaguage))
                {
                    throw new ArgumentNullException("Lanaguage");
                }
            }
        }

        public string BaseDirectory
        {
            get
            {
                return _BaseDirectory;
            }
            private set
            {
                _BaseDirectory = value;
            }
        }

        /// <summary>
        /// Gets wheather policies data has been loaded and parsed into memory.
        /// </summary>
        public bool IsPoliciesLoaded
        {
            get
            {
                return _IsPoliciesLoaded;
            }
            private set
            {
                _IsPoliciesLoaded = value;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// In central-store mode, a null controller or domain name formats as empty text; in local
        /// mode, the stored path is trimmed and used as given.
        /// </summary>
        private void SetBaseDirectory()
        {
            //Load local path
            if (_AdmxStoreMode == AdmxStoreMode.CentralStore)
            {
                //Concat path
                BaseDirectory = string.Format(SYSVOL_POLICY_PATH, DomainController, DnsDomainName).Trim();
            }
            else //local store
            {
                BaseDirectory = string.Format(_AdmxLocalStoreFilePath.Trim());
            }
        }
        #endregion

        /// <summary>
        /// Loads/reloads ADMX authority documented
        /// </summary>
        public void Refresh()
        {
            // Clears the loaded flag and the category tree, then reloads synchronously on the
            // calling thread.
            IsPoliciesLoaded = false;
            _PolicyCategories = null;
            LoadPolicies();

        }

        public AdmxCategoryCollection PolicyCategories
        {
            get
            {
                // The first read before any load loads all policies synchronously.
                if (_PolicyCategories == null)
                {
                    LoadPolicies();
                }
                return _PolicyCategories;
            }
            private set
            {
                _PolicyCategories = value;
            }
        }

        public List<WpSupportedOn> SupportedList
        {
            get
            {
                // Built once, on first read, from whatever AdmlResourceReader.SupportedOnResources
                // holds at that moment; later loads do not rebuild it.
                if (_SupportedOnList == null)
                {
                    _SupportedOnList = new List<WpSupportedOn>();
                    foreach (WpSupportedOn supOn in AdmlResourceReader.SupportedOnResources.Values)
                    {
                        _SupportedOnList.Add(supOn);
                    }
                }
                return _SupportedOnList;
            }
        }

        private Dictionary<string, AdmxPolicyInfo> PolicyInfoLookupList
        {
            get
            {
                return _PolicyInfoLookupList;
            }
        }

        #region Publlic Methods

        /// <summary>
        /// Sets the loading flag before the delegate starts, so GetPolicyInfo blocks right away. It
        /// then runs LoadPolicies on a thread-pool thread through the delegate's BeginInvoke, with
        /// EndLoadPolicies as the completion callback.
        /// </summary>
        public IAsyncResult BeginLoadPolicies()
        {
            AsyncCallback handler = new AsyncCallback(EndLoadPolicies);
            LoadPolicesHandler synch = new LoadPolicesHandler(LoadPolicies);
            _IsPoliciesLoading = true;

            return (synch.BeginInvoke(handler, null));
            
        }

        /// <summary>
        /// Recovers the delegate from the AsyncResult so that EndInvoke can finish the call;
        /// EndInvoke rethrows any exception LoadPolicies raised, here on the callback thread.
        /// </summary>
        public void EndLoadPolicies(IAsyncResult ar)
        {
            // Retrieve the delegate.
            System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
            LoadPolicesHandler caller = (LoadPolicesHandler)result.AsyncDelegate;

            caller.EndInvoke(ar);
        }

        
        /// <summary>
        /// Delegate declaration
        /// </summary>
        public delegate void LoadPolicesHandler();

        public bool IsPoliciesLoading
        {
            get { return _IsPoliciesLoading; }
            private set { _IsPoliciesLoading = value; }
        }

        /// <summary>
        /// Loads policies and policy data
        /// </summary>
        public void LoadPolicies()
        {
            CancelEventArgs e = new CancelEventArgs();

            if (e.Cancel)
            {
                return;
            }

            // Also set here, so a synchronous load blocks GetPolicyInfo callers on other threads.
            _IsPoliciesLoading = true;
            try
            {
            AdmxPoliciesCollection policies = new AdmxPoliciesCollection();
            // The category tree and lookup list are replaced or emptied first, so nothing from an
            // earlier load survives.
            PolicyCategories = new AdmxCategoryCollection();
            PolicyInfoLookupList.Clear();

            //Load supported definitions
            LoadSupportDefinitions();

            //load namespaces and add/update the policy list
            AdmxNamespaceManager.Namespaces.Clear();
            // Supported-on definitions come first because GetSupportedOnString reads them. Every
            // file's namespace is registered before any file is parsed because LoadReferenceList
            // looks up the namespaces each file imports.
            LoadNamespaces();

            DirectoryInfo dir = new DirectoryInfo(BaseDirectory);
            // Only .admx files directly inside BaseDirectory are read; subfolders are not
            // searched.
            FileInfo[] fileList = dir.GetFiles(string.Format("*.{0}", ADMX_POLICY_EXT));
            foreach (FileInfo file in fileList)
            {
                foreach (AdmxPolicy policy in AdmxPolicy.GetPolicies(file.FullName))
                {
                    policies.Add(policy);
                    AddToCategory(policy);
                }
            }
            // Set only after every file has parsed; an exception leaves it false, and the finally
            // block still clears the loading flag. PoliciesLoaded is raised on the thread that ran
            // the load.
            this.IsPoliciesLoaded = true;
            OnPoliciesLoaded(EventArgs.Empty);
            }
            finally
            {
                _IsPoliciesLoading = false;
            }
        }

        /// <summary>
        /// Walks the semicolon path from the root. "Root;Mid;Leaf" finds or creates Root in
        /// PolicyCategories, then Mid under Root, then Leaf under Mid, and only Leaf receives the
        /// policy. Each name serves as both the id and the display name of its AdmxCategory.
        /// </summary>
        private void AddToCategory(AdmxPolicy policy)
        {
            //This method breaks down and groups the present policy within its respective root policy group

            string path = policy.CategoryPath;
            //Split group path nodes
            string[] splitNode = path.Split(new char[] { ';' });
            if (splitNode.Length > 0)
            {
                AdmxCategory rootNode = null;
                AdmxCategory node = null;
                //Iterate each node group and assign policy to it except leaf node
                for (int i = 0; i < splitNode.Length; i++)
                {
                    //Get/Create root node
                    if (rootNode == null)
                    {
                        if (!PolicyCategories.Contains(splitNode[i]))
                        {
                            rootNode = new AdmxCategory(splitNode[i], splitNode[i]);
                            PolicyCategories.Add(rootNode);
                        }
                        else
                        {
                            rootNode = PolicyCategories[splitNode[i]];
                        }
                    }
                    else//Get/Create child categories
                    {
                        if (!rootNode.Categories.Contains(splitNode[i]))
                        {
                            node = new AdmxCategory(splitNode[i], splitNode[i]);
                            rootNode.Categories.Add(node);
                            // rootNode steps down one level per segment, so after each pass it is
                            // the node for the current segment.
                            rootNode = rootNode.Categories[splitNode[i]];
                        }
                        else
                        {
                            rootNode = rootNode.Categories[splitNode[i]];
                        }
                    }

                    //Assign policy to leaf node
                    if (i == splitNode.Length - 1) //Last Item
                    {
                        rootNode.Policies.Add(policy);
                        // The lookup list is filled here, once per policy, when its leaf category
                        // is reached.
                        AddToPolicyLookupList(policy);
                    }
                }
            }
        }

        /// <summary>
        /// Registers an AdmxNamespace for each ADMX file, keyed by its Namespace value and paired
        /// with the matching ADML file.
        /// </summary>
        private void LoadNamespaces()
        {
            DirectoryInfo dirInfo = new DirectoryInfo(BaseDirectory);
            DirectoryInfo adirInfo = new DirectoryInfo(Path.Combine(BaseDirectory, _Lanaguage));

            FileInfo[] fileList = dirInfo.GetFiles(string.Format("*.{0}", ADMX_POLICY_EXT));

            for (int i = 0; i < fileList.Length; i++)
            {
                //Recursively create an AdmxDocument using existing namespaces from ADMX contained file
                string localizedRscFile = fileList[i].Name.ToUpper();
                // Uppercasing lets the extension swap match any casing: "Foo.Admx" becomes
                // "FOO.ADML", which is then placed under the language subfolder next to the ADMX
                // file.
                localizedRscFile = localizedRscFile.Replace('.' + ADMX_POLICY_EXT.ToUpper(), '.' + ADML_POLICY_EXT.ToUpper());
                localizedRscFile = Path.Combine(fileList[i].DirectoryName, _Lanaguage, localizedRscFile);
                AdmxNamespace _namespace = AdmxNamespace.Create(fileList[i].FullName, localizedRscFile);
                AdmxNamespaceManager.Namespaces.Add(_namespace.Namespace, _namespace);
            }
        }

        /// <summary>
        /// Feeds every ADMX/ADML pair to AdmlResourceReader, so supported-on entries are in place
        /// before policies reference them, using the same ADML path rule as LoadNamespaces.
        /// </summary>
        private void LoadSupportDefinitions()
        {
            CancelEventArgs e = new CancelEventArgs();
            
            DirectoryInfo dirInfo = new DirectoryInfo(BaseDirectory);
            FileInfo[] fileList = dirInfo.GetFiles(string.Format("*.{0}", ADMX_POLICY_EXT));

            for (int i = 0; i < fileList.Length; i++)
            {
                //Load support definitions
                string localizedRscFile = fileList[i].Name.ToUpper();
                localizedRscFile = localizedRscFile.Replace('.' + ADMX_POLICY_EXT.ToUpper(), '.' + ADML_POLICY_EXT.ToUpper());
                localizedRscFile = Path.Combine(fileList[i].DirectoryName, _Lanaguage, localizedRscFile);
                AdmlResourceReader.LoadSupportedOnresources(fileList[i].FullName, localizedRscFile);
            }

          
        }

        /// <summary>
        /// Adds a registry entry and related policy info to the lookup list
        /// </summary>
        /// <param name="policy"></param>
        private void AddToPolicyLookupList(AdmxPolicy policy)
        {
            string key = null;
            // A value name "Enable" under key "Software\Policies\X" gives the key
            // "software\policies\x;enable"; these entries carry no presentation fields.
            if (!policy.ContainsEmptyValueNames)
            {
                foreach (string valueName in policy.ValueNames)
                {
                    key = string.Format("{0};{1}", policy.RegistryKey, valueName).ToLower();
                    if (!PolicyInfoLookupList.ContainsKey(key))
                    {
                        AdmxPolicyInfo policyInfo = new AdmxPolicyInfo(policy.DisplayName, policy.CategoryPath);
                        policyInfo.EnabledValue = policy.EnabledValue;
                        policyInfo.DisabledValue = policy.DisabledValue;
                        policyInfo.PolicyFileName = policy.PolicyFileName;
                        policyInfo.IsPresentation = false;
                        policyInfo.PresentationType = WpPresentationElementType.None;
                        PolicyInfoLookupList.Add(key, policyInfo);
                    }
                }
            }

            //Process presentation settings
            if (policy.Presentation != null)
            {
                foreach (AdmxPresentationElement element in policy.Presentation.Elements)
                {
                    // List elements carry no value name, so the registry key alone is the lookup
                    // key, and continue skips the checks below. If that key is already taken, the
                    // element falls through to those checks instead.
                    if (element is AdmxListElement)//Key does not contains any ValueNames
                    {
                        //No Name/Value to identify key enry so we assume the notion of listbox
                        key = element.RegistryKey.ToLower();
                        if (!PolicyInfoLookupList.ContainsKey(key))
                        {
                            AdmxPolicyInfo policyInfo = new AdmxPolicyInfo(policy.DisplayName, policy.CategoryPath);
                            policyInfo.PresentationDisplayName = element.DisplayName;
                            policyInfo.PolicyFileName = policy.PolicyFileName;
                            policyInfo.PresentationType = WpPresentationElementType.List;
                            policyInfo.IsPresentation = true;
                            PolicyInfoLookupList.Add(key, policyInfo);
                            continue;
                        }
                    }

                    // Elements lacking either a registry key or a value name add nothing here.
                    if (!string.IsNullOrEmpty(element.RegistryKey) && !string.IsNullOrEmpty(element.ValueName))
                    {
                        if (element is AdmxEnumElement)
                        {
                            AdmxEnumElement en = element as AdmxEnumElement;

                            foreach (AdmxEnumElementItem itm in en.Items)
                            {
                                // Each enum item gets its own key ending in the item's registry
                                // value. The item's display name is stored as Value, so a match
                                // reports the chosen item's text.
                                key = string.Format("{0};{1};{2}", element.RegistryKey, element.ValueName, itm.Value);
                                key = key.ToLower();
                                if (!PolicyInfoLookupList.ContainsKey(key))
                                {
                                    AdmxPolicyInfo policyInfo = new AdmxPolicyInfo(policy.DisplayName, policy.CategoryPath);
                                    policyInfo.PresentationDisplayName = element.DisplayName;
                                    policyInfo.PolicyFileName = policy.PolicyFileName;
                                    policyInfo.IsPresentation = true;
                                    policyInfo.PresentationType = WpPresentationElementType.Enum;
                                    policyInfo.Value = itm.DisplayName;
                                    PolicyInfoLookupList.Add(key, policyInfo);
                                }
                            }
                        }
                        else
                        {
                            key = string.Format("{0};{1}", element.RegistryKey, element.ValueName);
                            key = key.ToLower();
                            if (!PolicyInfoLookupList.ContainsKey(key))
                            {
                                AdmxPolicyInfo policyInfo = new AdmxPolicyInfo(policy.DisplayName, policy.CategoryPath);
                                policyInfo.PresentationDisplayName = element.DisplayName;
                                policyInfo.PolicyFileName = policy.PolicyFileName;
                                policyInfo.IsPresentation = true;
                                // Element classes not named here keep the default
                                // PresentationType.
                                if (element is AdmxCheckboxElement)
                                {
                                    policyInfo.PresentationType = WpPresentationElementType.CheckBox;
                                }
                                else if (element is AdmxTextElement)
                                {
                                    policyInfo.PresentationType = WpPresentationElementType.Text;
                                }
                                else if (element is AdmxDecimalElement)
                                {
                                    policyInfo.PresentationType = WpPresentationElementType.Decimal;
                                }
                                PolicyInfoLookupList.Add(key, policyInfo);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets policy and policy presentation data for a given registry entry
        /// </summary>
        /// <param name="registryKey"></param>
        /// <param name="registryValueName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public AdmxPolicyInfo GetPolicyInfo(string registryKey, string registryValueName, string value)
        {
            //Block while Policies are loading
            while (IsPoliciesLoading)
            {
                // Polls every 500 ms until any load in progress finishes.
                Thread.Sleep(500);
            }

            AdmxPolicyInfo info = null;
            string key = null;
            if (!IsPoliciesLoaded)
            {
                // A first call with nothing loaded loads synchronously.
                LoadPolicies();
            }

            //check if policy has no valuename (box/checkbox)

            if (PolicyInfoLookupList.ContainsKey(registryKey.ToLower()))
            {
                // A match on the whole registry key (a list element) overwrites Value on the
                // shared dictionary entry and returns it at once.
                info = PolicyInfoLookupList[registryKey.ToLower()];
                info.Value = value;
                return info;
            }

            //Check if RegName/ValName combo exists
            key = string.Format("{0};{1}", registryKey, registryValueName);
            // The second try uses "key;valueName": EnabledDisabledValue compares the value with
            // the entry's EnabledValue to set IsEnabled.
            if (PolicyInfoLookupList.ContainsKey(key.ToLower()))
            {
                info = PolicyInfoLookupList[key.ToLower()];
                info.EnabledDisabledValue = value;
                info.Value = value;
            }

            //Try to match RegName/ValName/[PresentationValue] combo
            if (info == null)
            {
                // The last try appends the value to match one enum item. For example, key "k",
                // name "n" and value "2" look up "k;n;2". Enum entries keep their item display
                // name as Value, other kinds get the raw value, and any match here counts as
                // enabled.
                key = string.Format("{0};{1}", key, value);
                if (PolicyInfoLookupList.ContainsKey(key.ToLower()))
                {
                    //this could mean the policy has presentation added
                    info = PolicyInfoLookupList[key.ToLower()];
                    if (info.PresentationType != WpPresentationElementType.Enum)
                    {
                        info.Value = value;
                    }
                    info.IsEnabled = true;
                }
            }

            if (info == null)
            {
                // When nothing matches, the shared Empty instance is returned, never null.
                return AdmxPolicyInfo.Empty;
            }
            return info;
        }


        /// <summary>
        /// Occurs when all policies have loaded
        /// </summary>
        public event EventHandler PoliciesLoaded;

        /// <summary>
        /// Raises PoliciesLoaded only when a handler is attached.
        /// </summary>
        private void OnPoliciesLoaded(EventArgs e)
        {
            if (PoliciesLoaded != null)
            {
                this.PoliciesLoaded(this, e);
            }
        }

        /// <summary>
        /// Occurs when policies begin to load
        /// </summary>
        public event EventHandler<AdmxLoadingPoliciesEventArgs> LoadingPolicies;

        /// <summary>
        /// Raises LoadingPolicies with the caller's arguments only when a handler is attached.
        /// </summary>
        private void OnLoadingPolicies(AdmxLoadingPoliciesEventArgs e)
        {
            if (LoadingPolicies != null)
            {
                this.LoadingPolicies(this, e);
            }
        }

        #endregion
    }
}
