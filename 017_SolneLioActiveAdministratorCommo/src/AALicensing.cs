/*
 * Holds one license state for the whole process in static fields and fills it from a license file
 * through the SWLS2 library. CheckSoftwareRegistration builds a license object with
 * InitializeLicensing and reads the saved company and address from a settings key under
 * HKEY_LOCAL_MACHINE. It then loads and validates the file in the startup folder and copies the
 * mode, counts, domain list and OU list into the fields behind the public properties. PerformCheck
 * runs that check with the ShowDialog flag and records the result in IsLicenseValid, so ShowDialog
 * has to be set first. IsDomainLicensed and IsOuLicensed answer only from the lists the check has
 * loaded, and ShowHelpAbout shows the library's about box and then runs the check again without a
 * dialog.
 */
using Microsoft.Win32;
using SWLS2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common
{
    /// <summary>
    /// Because the class is static, every caller in the process shares one license state; each
    /// check overwrites that state and never resets it to defaults.
    /// </summary>
    public static class AALicensing{
        const string COMPANY_LICENSE_EXCEEDED_MESSAGE = "The number of computers configured for management exceeds the number of available licenses." + "\n" + "\n" + "Please remove the number of computers to fit within your purchased license quantity or contact your SolneLio Certified Partner to purchase additional licenses.";
        const string REG_PATH = "SOFTWARE\\SolneLio Corporation\\Active Administrator";
        const string REG_PATH_V1 = "SOFTWARE\\SolneLio Corporation\\Active Administrator";
        const string PRODUCT_CODE = "ADM4";
        const string APP_TITLE = "Active Administrator";

        /// <summary>
        /// Starts true, so demo mode is reported until a check succeeds with a COMPANY, TEMPORARY
        /// or NFR license.
        /// </summary>
        static bool _DemoMode = true;
        static int _NumberOfLicenses = 0;
        static int _ObjectCount = 0;
        /// <summary>
        /// Both lists hold lowercase entries. An empty list means no restriction in IsOuLicensed or
        /// IsDomainLicensed.
        /// </summary>
        static List<string> _Ous = new List<string> ();
        static List<string> _DomainNames = new List<string> ();
        /// <summary>
        /// Stays false until PerformCheck stores a result. Calling CheckSoftwareRegistration
        /// directly does not change it.
        /// </summary>
        static bool _IsLicenseValid = false;
        static bool _ShowDialog = false;
        static string _CompanyName = "";
        static bool _NFRKey = false;
        /// <summary>
        /// Each check that reaches a valid license replaces this with a new SortedList, so a
        /// reference taken from Contents before that call keeps the old entries.
        /// </summary>
        static SortedList _Contents = new SortedList ();
        const int PRODUCT_MAJOR_VERSION = 5;
        /// <summary>
        /// Used when an EVAL license reports -1 for its license quantity or its object count.
        /// </summary>
        const int DEFAULT_EVAL_NUM_LICENSES = 1;
        const int DEFAULT_EVAL_OBJECT_COUNT = 1000;

        public static bool DemoMode {
            get { return _DemoMode; }
            private set { _DemoMode = value; }
        }

        public static int NumberOfLicenses {
            get { return _NumberOfLicenses; }
            private set { _NumberOfLicenses = value; }
        }

        public static int ObjectCount {
            get { return _ObjectCount; }
            private set { _ObjectCount = value; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so a caller that changes it also changes what
        /// IsOuLicensed checks.
        /// </summary>
        public static List<string> Ous {
            get { return _Ous; }
        }

        public static List<string> DomainNames {
            get { return _DomainNames; }
        }

        /// <summary>
        /// A non-NFR license, or an NFR license with no domain names, allows every domain.
        /// Otherwise the input is lowercased to match the lowercase entries that LoadDomainNames
        /// stores. For example, with the entry "corp.local", both "CORP.local" and "corp.local"
        /// pass and "other.local" fails. A null name throws only on this last path.
        /// </summary>
        public static bool IsDomainLicensed(string domainName)
        {
            if (_NFRKey == false)
            {
                return true;
            }

            if (_DomainNames.Count == 0)
            {
                return true;
            }

            domainName = domainName.ToLower();

            return _DomainNames.Contains(domainName);
        }

        /// <summary>
        /// An empty OU list allows every path. Otherwise the input and each configured entry are
        /// upper-cased and passed through ParsingHelper.ConvertToX500DN. The input passes as soon
        /// as its converted form contains a converted entry as a substring. If nothing matches, a
        /// modal error box lists the allowed OUs before false is returned.
        /// </summary>
        public static bool IsOuLicensed(string ouIn)
        {
            if (_Ous.Count == 0)
            {
                return true;
            }

            string objOuIn = ParsingHelper.ConvertToX500DN(ouIn.ToUpper());
            string objUserEntry;
            bool isValid;

            foreach (String objOu in _Ous)
            {

                objUserEntry = ParsingHelper.ConvertToX500DN(objOu.ToUpper());

                if (objOuIn.Contains(objUserEntry))
                {
                    isValid = true;
                    return true;
                }
            }

            MessageBox.Show("Your Active Administrator license does not permit you to manage objects outside of:" + "\n" + BuildOuList(), APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }

        /// <summary>
        /// Puts a newline before every OU, so the list starts on its own line after the message
        /// text. An empty list gives an empty string.
        /// </summary>
        private static string BuildOuList()
        {
            string objOuList = "";

            foreach (String objOu in _Ous)
            {
                objOuList = objOuList + "\n" + objOu;
            }

            return objOuList;
        }

        /// <summary>
        /// Like BuildOuList, a newline comes before each name, so entries a and b give "\na\nb". An
        /// empty list returns placeholder text instead.
        /// </summary>
        public static string BuildDomainList()
        {
            string objDomainName = "";

            if (_DomainNames.Count == 0)
                return "<No Domain Found>";

            foreach (String domainname in _DomainNames)
            {
                objDomainName = objDomainName + "\n" + domainname;
            }

            return objDomainName;
        }

        public static bool IsLicenseValid {
            get { return _IsLicenseValid; }
            private set { _IsLicenseValid = value; }
        }

        /// <summary>
        /// PerformCheck reads this when it is called and passes it to the library's
        /// ValidateLicense.
        /// </summary>
        public static bool ShowDialog {
            get { return _ShowDialog; }
            set { _ShowDialog = value; }
        }

        public static string CompanyName {
            get { return _CompanyName; }
            private set { _CompanyName = value; }
        }

        public static bool NFRKey {
            get { return _NFRKey; }
            private set { _NFRKey = value; }
        }

        public static SortedList Contents {
            get { return _Contents; }
        }
        /// <summary>
        /// Creates a new library license object and sets the product identity, expiry messages,
        /// contact links, evaluation length and the EULA path. A new object is built on every call;
        /// CheckSoftwareRegistration and ShowHelpAbout each build their own.
        /// </summary>
        private static SWLS2.CLicense InitializeLicensing()
        {
            SWLS2.CLicense license = new SWLS2.CLicenseClass();

            // Clears existing URLs so that only the three AddURL calls below supply contact links.
            license.ClearURLS();
            license.BaseGUID = "{00000000-0000-0000-0000-000000000000}";
            license.Copyright = "Copyright (C) 2009, SolneLio Corporation";
            license.ExpirationMessage = "This evaluation copy of Active Administrator has expired.  Please contact our sales or technical support department for an updated license.";
            license.TempExpirationMessage = "This temporary license of Active Administrator has expired.  Please contact our sales or technical support department for an updated license.";
            license.ProductCode = PRODUCT_CODE;
            license.ProductName = APP_TITLE;
            // Registers the custom field that CheckSoftwareRegistration later looks for as
            // "Custom:ou" or "Custom:OU" and passes to LoadOus.
            license.AddCustomField("OU");
            license.ProductVersion = System.Windows.Forms.Application.ProductVersion;
            license.ProductCompanyName = "SolneLio Corporation";
            license.ProductCompanyAddress = "100 Example Street, Springfield, ST 00000";
            license.WebsiteHREF = "http://www.vendor.example";
            // Expects EULA.rtf in the same folder as the executable.
            license.EULAPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "EULA.rtf");

            license.AddURL("http://www.vendor.example", "http://www.vendor.example");
            license.AddURL("mailto:sales@vendor.example", "sales@vendor.example");
            license.AddURL("mailto:support@vendor.example", "support@vendor.example");

            license.BornOnDate = new DateTime(2009, 05, 11);
            license.DefaultEvaluationDays = 30;

            // Registers a previous license entry under the same product code and the same settings
            // registry key used elsewhere in this class.
            license.AddPreviousLicense(PRODUCT_CODE, "{00000000-0000-0000-0000-000000000001}", new DateTime(2007, 12, 19), "SOFTWARE\\SolneLio Corporation\\Active Administrator\\Settings");

            return license;
        }

        /// <summary>
        /// If CheckSoftwareRegistration throws, for example when licensing setup fails, the
        /// exception passes through and IsLicenseValid keeps its old value.
        /// </summary>
        public static void PerformCheck()
        {
            IsLicenseValid = CheckSoftwareRegistration(ShowDialog);
        }

        /// <summary>
        /// Returns true only when the file loads, the library reports it valid and the upper-cased
        /// mode is EVAL, COMPANY, TEMPORARY or NFR. A message box comes before a false result
        /// except after load failure code 4101 or an unknown mode. Failures before validation leave
        /// the static fields untouched.
        /// </summary>
        public static bool CheckSoftwareRegistration(bool bShowDialog)
        {
            SWLS2.CLicense license = null;
            SWLS2.CLicenseData data = null;
            bool returnVal = true;

            string appPath = "";
            string licenseCompany = "";
            string licenseAddress = "";
            bool writableRegistry = true;

            try
            {
                license = InitializeLicensing();
            }
            catch (Exception inner)
            {
                // A setup failure comes back as InvalidOperationException with the library error
                // inside, not as a message box, so callers must catch it.
                throw new System.InvalidOperationException("Unable to initialize licensing system", inner);
            }

            Microsoft.Win32.RegistryKey registryKey = null;

            try
            {
                registryKey = Microsoft.Win32.Registry.LocalMachine;
                // CreateSubKey opens the key for writing and creates it if it is missing. Any
                // exception from it falls through to the read-only attempt below.
                registryKey = registryKey.CreateSubKey("SOFTWARE\\SolneLio Corporation\\Active Administrator\\Settings");
            }
            catch
            {
                registryKey = null;
            }

            // With read-only access the license can still be checked, but writableRegistry is
            // false, so Company, Address, AppPath and LicenseFile are not saved.
            if (registryKey == null) {
                registryKey = Microsoft.Win32.Registry.LocalMachine;
                registryKey = registryKey.OpenSubKey("SOFTWARE\\SolneLio Corporation\\Active Administrator\\Settings");
                writableRegistry = false;

                // Neither way of opening the key worked, so returnVal false skips the whole load
                // block.
                if (registryKey == null) {
                    MessageBox.Show("Unable to access registry.  Please make sure you have administrative rights on this computer.", APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    returnVal = false;
                }
            }

            if (returnVal) {
                appPath = System.Windows.Forms.Application.StartupPath;
                // These are values saved by an earlier load. They are empty strings when absent,
                // for example on a first run.
                licenseCompany = (string)(registryKey.GetValue("Company", ""));
                licenseAddress = (string)(registryKey.GetValue("Address", ""));

                try {
                    // One catch covers everything up to the end of this try, so any exception from
                    // the library or from SortedList.Add ends in a warning box and false.
                    if (license.LoadLicenseFile(appPath, licenseCompany, licenseAddress, PRODUCT_CODE)) {
                        data = license.LicenseData;
                        if (writableRegistry) {
                            registryKey.SetValue("Company", data.CompanyName);
                            registryKey.SetValue("Address", data.ContactAddress);
                            registryKey.SetValue("AppPath", appPath);
                            // Saves the expected file name. For example, product code ADM4 and
                            // license number 42 give the startup path followed by \ADM4-42.LIC.
                            registryKey.SetValue("LicenseFile", appPath + "\\" + data.ProductCode + "-" + data.LicenseNumber + ".LIC");
                        }

                        // The result is read from license.IsLicenseValid on the next line;
                        // bShowDialog is passed to the library unchanged.
                        license.ValidateLicense(bShowDialog);

                        if (license.IsLicenseValid) {

                            switch (data.LicenseMode.ToUpper()) {
                                case "EVAL":
                                    _DemoMode = true;
                                    _NumberOfLicenses = data.LicenseQty;
                                    _ObjectCount = data.ObjectCount;
                                    LoadDomainNames(data.DomainName);

                                    // A -1 from the file is replaced by the defaults, so
                                    // LicenseQty -1 and ObjectCount -1 become 1 license and 1000
                                    // objects.
                                    if (_NumberOfLicenses == -1) {
                                        _NumberOfLicenses = DEFAULT_EVAL_NUM_LICENSES;
                                    }

                                    if (_ObjectCount == -1) {
                                        _ObjectCount = DEFAULT_EVAL_OBJECT_COUNT;
                                    }

                                    NFRKey = false;
                                    returnVal = true;

                                    break;

                                // Non-evaluation modes clear demo mode and set ObjectCount to 0
                                // whatever the file says. Only NFR sets NFRKey, and that is what
                                // makes IsDomainLicensed enforce the domain list.
                                case "COMPANY":
                                    _DemoMode = false;
                                    _NumberOfLicenses = data.LicenseQty;
                                    _ObjectCount = 0;
                                    LoadDomainNames(data.DomainName);
                                    NFRKey = false;
                                    returnVal = true;

                                    break;

                                case "TEMPORARY":
                                    _DemoMode = false;
                                    _NumberOfLicenses = data.LicenseQty;
                                    _ObjectCount = 0;
                                    LoadDomainNames(data.DomainName);
                                    NFRKey = false;
                                    returnVal = true;

                                    break;

                                case "NFR":
                                    _DemoMode = false;
                                    _NumberOfLicenses = data.LicenseQty;
                                    _ObjectCount = 0;
                                    LoadDomainNames(data.DomainName);
                                    NFRKey = true;
                                    returnVal = true;

                                    break;

                                // An unknown mode returns false with no message, but the code
                                // below still replaces CompanyName, Contents and the OU list from
                                // this license.
                                default:
                                    returnVal = false;
                                    break;
                            }

                            _CompanyName = data.CompanyName;

                            // A new list rather than the old one is used because SortedList.Add
                            // throws on a duplicate key, and keys left over from an earlier check
                            // would collide.
                            _Contents = new SortedList();

                            _Contents.Add("CompanyName", data.CompanyName);
                            _Contents.Add("ContactName", data.ContactName);
                            _Contents.Add("ContactAddress", data.ContactAddress);
                            _Contents.Add("ContactPhone", data.ContactPhone);
                            _Contents.Add("ContactEmail", data.ContactEmail);
                            _Contents.Add("ApplicationExpirationDate", data.ApplicationExpirationDate);
                            _Contents.Add("DomainName", data.DomainName);
                            _Contents.Add("EvaluationDays", data.EvaluationDays);
                            _Contents.Add("IssueDate", data.IssueDate);
                            _Contents.Add("LicenseMode", data.LicenseMode);
                            _Contents.Add("LicenseNumber", data.LicenseNumber);
                            _Contents.Add("LicenseQty", data.LicenseQty);
                            _Contents.Add("MaintenanceExpirationDate", data.MaintenanceExpirationDate);
                            _Contents.Add("ObjectCount", data.ObjectCount);
                            _Contents.Add("ProductCode", data.ProductCode);
                            _Contents.Add("PurchaseDate", data.PurchaseDate);
                            _Contents.Add("PurchasedVia", data.PurchasedVia);
                            _Contents.Add("Sequence", data.Sequence);
                            _Contents.Add("Version", data.Version);
                            _Contents.Add("Imprint", data.Imprint);
                            _Contents.Add("LicenseApplicationDate", data.LicenseApplicationDate);
                            _Contents.Add("ApplicationImprint", data.ApplicationImprint);

                            // Each custom field is added under "Custom:" plus its name. Two fields
                            // with the same name would throw in Add and end up in the catch below.
                            if (data.CustomFieldNames.Count() > 0) {
                                foreach (string customFieldName in data.CustomFieldNames) {
                                    _Contents.Add("Custom:" + customFieldName, data.GetCustomFieldData(customFieldName, ""));
                                }
                            }

                            // The default SortedList comparer is case-sensitive, so both spellings
                            // are checked. If both exist, LoadOus clears the list on each call and
                            // the "Custom:OU" value wins.
                            if (_Contents.Contains("Custom:ou")) {
                                LoadOus((string)(_Contents["Custom:ou"]));
                            }

                            if (_Contents.Contains("Custom:OU")) {
                                LoadOus((string)(_Contents["Custom:OU"]));
                            }
                        } else {
                            returnVal = false;
                            MessageBox.Show("The license file could not be loaded.  Please contact technical support to obtain a valid license file. [" + license.FailureCode + "]", APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    } else {
                        // 4101 is the only load failure code that shows no message.
                        if (license.FailureCode != 4101) {
                            MessageBox.Show("The license file could not be loaded.  Please contact technical support to obtain a valid license file. [" + license.FailureCode + "]", APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        returnVal = false;
                    }
                } catch (Exception ex) {
                    returnVal = false;
                    // InitializeLicensing throws before this try starts, so license is never null
                    // here and FailureCode can be read.
                    MessageBox.Show("The following error was encountered while attempting to load the license file: " + "\n" + "\n" + ex.Message + " [" + license.FailureCode + "]", APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            data = null;
            license = null;

            return returnVal;
        }

        /// <summary>
        /// Replaces the OU list with the lowercased parts of a semicolon-separated string.
        /// Splitting happens only when the first semicolon is past index 1. So "ou=a;ou=b" gives
        /// two entries, while ";ou=a" or "a;b" gives one entry holding the whole string. Empty
        /// parts are dropped. An empty string leaves the list empty, which means unrestricted, and
        /// a null string throws.
        /// </summary>
        private static void LoadOus(string sourceString)
        {
            _Ous.Clear();

            if (sourceString.Length > 0)
            {

                sourceString = sourceString.ToLower();

                if (sourceString.IndexOf(';') > 1)
                {
                    string[] retval = sourceString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string ou in retval)
                    {
                        _Ous.Add(ou.ToLower());
                    }
                }
                else
                {
                    _Ous.Add(sourceString);
                }
            }
        }

        /// <summary>
        /// Uses the same parsing rules as LoadOus. For example, "corp.local;lab.local" gives two
        /// lowercase names, and an empty field leaves domains unrestricted.
        /// </summary>
        private static void LoadDomainNames(string sourceString)
        {
            _DomainNames.Clear();

            if (sourceString.Length > 0)
            {

                sourceString = sourceString.ToLower();

                if (sourceString.IndexOf(';') > 1)
                {
                    string[] retval = sourceString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string domainName in retval)
                    {
                        _DomainNames.Add(domainName.ToLower());
                    }
                }
                else
                {
                    _DomainNames.Add(sourceString);
                }
            }
        }

        /// <summary>
        /// Reruns CheckSoftwareRegistration without a dialog at the end and discards its result, so
        /// the static fields are refreshed but IsLicenseValid is not.
        /// </summary>
        public static void ShowHelpAbout()
        {
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
            bool writableRegistry = true;
            string appPath = "";
            string licenseCompany = "";
            string licenseAddress = "";

            // This call is not inside a try, unlike in the check, so an exception from
            // CreateSubKey leaves the method. Only a null result reaches the read-only fallback.
            registryKey = registryKey.CreateSubKey("SOFTWARE\\SolneLio Corporation\\Active Administrator\\Settings");

            if (registryKey == null) {
                registryKey = Microsoft.Win32.Registry.LocalMachine;
                registryKey = registryKey.OpenSubKey("SOFTWARE\\SolneLio Corporation\\Active Administrator\\Settings");
                writableRegistry = false;
            }

            if (registryKey == null) {
                MessageBox.Show("Unable to access registry.  Please make sure you have administrative rights on this computer.", APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            appPath = System.Windows.Forms.Application.StartupPath;
            licenseCompany = (string)(registryKey.GetValue("Company", ""));
            licenseAddress = (string)(registryKey.GetValue("Address", ""));

            SWLS2.CLicense license = InitializeLicensing();

            license.LoadLicenseFile(appPath, licenseCompany, licenseAddress, PRODUCT_CODE);
            // ProductVersion is set again after loading, right before ShowAboutBox.
            license.ProductVersion = System.Windows.Forms.Application.ProductVersion;

            license.ShowAboutBox();

            SWLS2.CLicenseData data = license.LicenseData;

            if (writableRegistry) {
                registryKey.SetValue("Company", data.CompanyName);
                registryKey.SetValue("Address", data.ContactAddress);
                registryKey.SetValue("AppPath", appPath);
                registryKey.SetValue("LicenseFile", appPath + "\\" + data.ProductCode + "-" + data.LicenseNumber + ".LIC");
            }

            data = null;
            license = null;

            CheckSoftwareRegistration(false);
        }

    }
}
