using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using SolneLio.AA.ServerManagement;
namespace SolneLio.ActiveAdministrator.Licensing
{
public static class AALicensing
{
private const string COMPANY_LICENSE_EXCEEDED_MESSAGE = 
"The number of computers configured for management exceeds the number of available licenses.\n\n" +
"Please remove the number of computers to fit within your purchased license quantity or contact your SolneLio Certified Partner to purchase additional licenses.";

private const string REG_PATH =  "SOFTWARE\\SolneLio Corporation\\Active Administrator";
private const string REG_PATH_V1 = "SOFTWARE\\SolneLio Corporation\\Active Administrator";
private const string PRODUCT_CODE = "ADM4";
private const int PRODUCT_MAJOR_VERSION = 5;
private const int DEFAULT_EVAL_NUM_LICENSES = 1;
private const int DEFAULT_EVAL_OBJECT_COUNT = 1000;

private static bool _DemoMode = true;
private static int _NumberOfLicenses = 0;
private static int _ObjectCount = 0;
///<summary>List of Active Directory OU's which are licensed.</summary>
private static List<string> _Ous = new List<string>();
///<summary>List of Active Directory DomainNames's which are licensed.</summary>
private static List<string> _DomainNames = new List<string>();
//License validity flag
private static bool _IsLicenseValid = false;

//license imformation
private static bool _ShowDialog = false;
private static string _CompanyName = "";
private static bool _NFRKey = false;
private static System.Collections.SortedList _Contents = new System.Collections.SortedList();


/// <summary>
/// Provides a flag that determines if the application is using trial/evaluation mode or not.
/// </summary>
public static bool DemoMode
{
get {return _DemoMode;}
private set { _DemoMode = value; }
}


/// <summary>
/// Provides the number of licenses for this instance of the product.
/// </summary>
public static int NumberOfLicenses
{
get {return _NumberOfLicenses; }
private set { _NumberOfLicenses = value; }
}


/// <summary>
/// Provides the number of objects that Active Administrator is allowed to load
/// </summary>
public static int ObjectCount
{
get {return _ObjectCount; }
private set { _ObjectCount = value; }
}


/// <summary>
/// Returns the List of OU's that Administrator is allowed to load.
/// </summary>
public static List<string> Ous
{
get { return AALicensing._Ous; }
}


/// <summary>
/// Returns the List of Active Direcotry Domain names that Administrator is allowed to load.
/// </summary>
public static List<string> DomainNames
{
get { return AALicensing._DomainNames; }
}


/// <summary>
/// Returns true if this Active Directory Domain is licensed for management with Active Administrator.
/// False if the specified Domain is not licensed for Active Administrator.
/// </summary>
/// <param name="domainName">Active Directory Domain to check</param>
public static bool IsDomainLicensed(string domainName)
{
//If not an NFR Key, always return true
if (!_NFRKey)
{
return true;
}

//If no name, always return true
if (_DomainNames.Count == 0)
{
return true;
}

//Force the domain name to be lower case to ensure string match.
domainName = domainName.ToLower();

//Is the domain in the list of licensed domains
return _DomainNames.Contains(domainName);
}


/// <summary>
/// Returns true if this Active Directory OU tree is licensed for management with Active Administrator.
/// False if the specified OU is not licensed for Active Administrator.
/// </summary>
/// <param name="ouName">Active Directory OU to check</param>
public static bool IsOuLicensed(string ouName)
{
//If no name, always return true
if (_Ous.Count == 0)
{
return true;
}

//Force the OU to be lower case to ensure string match.
ouName = ouName.ToLower();

//Is the OU in the list of licensed OU's
return _Ous.Contains(ouName);
}


/// <summary>
/// Flag to determine if the license is valid or not.
/// </summary>
public static bool IsLicenseValid
{
get {return _IsLicenseValid;}
private set { _IsLicenseValid = value; }
}


/// <summary>
/// Flag that indicates whether the license check window should be shown or not.
/// </summary>
public static bool ShowDialog
{
get {return _ShowDialog;}
set { _ShowDialog = value; }
}


/// <summary>
/// Holds the company name for which the product is licensed.
/// </summary>
public static string CompanyName
{
get {return _CompanyName;}
private set { _CompanyName = value; }
}


/// <summary>
/// Flag that indicates that the product is using an NFR Key
/// </summary>
public static bool NFRKey
{
get {return _NFRKey;}
private set { _NFRKey = value; }
}


/// <summary>
/// Holds the contents of the license file.
/// </summary>
public static System.Collections.SortedList Contents
{
get { return _Contents; }
}



///<summary>
///Initialize the license object.
///</summary>
private static SWLS2.CLicense InitializeLicensing()
{
SWLS2.CLicense license = new SWLS2.CLicense();
license.ClearURLS();
license.BaseGUID = "{00000000-0000-0000-0000-000000000000}";
license.Copyright = "Copyright (C) 2009, SolneLio Corporation";
license.ExpirationMessage = "This evaluation copy of Active Administrator has expired.  Please contact our sales or technical support department for an updated license.";
license.TempExpirationMessage = "This temporary license of Active Administrator has expired.  Please contact our sales or technical support department for an updated license.";
license.ProductCode = PRODUCT_CODE;
license.ProductName ="Active Administrator";
license.ProductVersion = Application.ProductVersion.ToString();
license.ProductCompanyName = "SolneLio Corporation";
license.ProductCompanyAddress ="100 Example Road, Springfield";
license.WebsiteHREF = "http://www.vendor.example";
license.EULAPath = Path.Combine(Application.StartupPath, "EULA.rtf");
license.AddURL("http://www.vendor.example", "http://www.vendor.example");
license.AddURL("mailto:sales@vendor.example", "sales@vendor.example");
license.AddURL("mailto:support@vendor.example", "support@vendor.example");
license.BornOnDate = new DateTime(2009, 5, 11);
license.DefaultEvaluationDays = 30;
license.AddPreviousLicense(PRODUCT_CODE, "{00000000-0000-0000-0000-000000000001}", new DateTime(2007, 12, 19), "SOFTWARE\\SolneLio Corporation\\Active Administrator\\Settings");
return license;
}



/// <summary>
/// Perform a license check of the application.
/// </summary>
public static void PerformCheck()
{
LookForOldLicenses();
IsLicenseValid = CheckSoftwareRegistration(ShowDialog);
SetApplicationTitle();
}



/// <summary>
/// Check to see if an older license was found, and copy it to correct new location.
/// </summary>
private static void LookForOldLicenses()
{
try
{
DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
FileInfo[] rgFiles = dir.GetFiles("*.lic");

//If License was found in same directory as this product
//it is most likely the most recent one. Do nothing.
if (rgFiles.Length > 0)
{
return;
}

// The key is opened for writing, which needs administrative rights. A failure there, or in the
// copy below, is swallowed by the empty catch and the check goes ahead.
RegistryKey hk = Registry.LocalMachine.OpenSubKey(REG_PATH + "\\Settings", true);
if(null == hk)
{
return;
}
object path = hk.GetValue("LicenseFile");
if (null != path )
{
//Copy a newly discovered license also to the correct directory.
//Retrieve the original license file name and path
string sourceLicenseFile = path.ToString();
if (string.IsNullOrEmpty(sourceLicenseFile))
{
return;
}

//Retrieve just the license file name (no path on the end of that string)
int pos =sourceLicenseFile.LastIndexOf(@"\");
string licenseFileName = sourceLicenseFile.Substring(pos + 1);

//Retrieve the correct path for where the license should be.
string destinationLicense = Application.StartupPath;
// Strips the last folder from the startup path, so the licence goes into the parent directory.
// This is the same folder CheckSoftwareRegistration passes to LoadLicenseFile. If there is no '\'
// the path is used as it stands.
int nDest = destinationLicense.LastIndexOf(@"\");
if(nDest > 0)
{
destinationLicense = destinationLicense.Substring(0, nDest);
}
destinationLicense = string.Format(@"{0}\{1}", destinationLicense, licenseFileName);

//Update the registry so that it knows the license is there.
hk.SetValue("LicenseFile", destinationLicense);
// Copy the file
File.Copy(sourceLicenseFile, destinationLicense, true);
}
}
catch
{
}
}



/// <summary>
/// Performs the actual license check
/// </summary>
public static bool CheckSoftwareRegistration(bool bShowDialog)
{
SWLS2.CLicense license = null;
SWLS2.CLicenseData data = null;
bool retVal = true;
string appPath = "";
string company = "";
string address = "";
bool initializeRegistry = true;

//Create the license object
try
{
license = InitializeLicensing();
}
catch
{
throw;
}

//Now, check our registry entries
RegistryKey hk = null;
try
{
hk = Registry.LocalMachine;
// CreateSubKey needs write access to HKLM. If it fails, the code falls back to a read-only open,
// and the registry is then not written after loading.
hk = hk.CreateSubKey(REG_PATH + "\\Settings");
}
catch
{
hk = null;
}

if (hk == null)
{
hk = Registry.LocalMachine;
hk = hk.OpenSubKey(REG_PATH + "\\" + "Settings");
initializeRegistry = false;

if(hk==null)
{
MessageBox.Show("Unable to access registry.  Please make sure you have administrative rights on this computer.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
retVal = false;
}
}

// Licence loading runs only when the Settings key could be opened; otherwise the method returns
// false.
if (retVal)
{
//Get the directory of this EXE by removing the filename
appPath = Application.StartupPath;
int nDest = appPath.LastIndexOf(@"\");
if(nDest > 0)
{
appPath = appPath.Substring(0, nDest);
}

if(initializeRegistry)
{
//Read the company and address that was entered in the setup program and load them into the license object.
company = (string)hk.GetValue("Company", "");
address = (string)hk.GetValue("Address", "");
}
else
{//Use the one in the existing registry
company = (string)hk.GetValue("Company", "");
address = (string)hk.GetValue("Address", "");
}

try
{
//Check for a license
if(license.LoadLicenseFile(appPath, company, address, PRODUCT_CODE))
{
data = license.LicenseData;

//If this is first load, create registry contents
if(initializeRegistry)
{
hk.SetValue("Company", data.CompanyName);
hk.SetValue("Address", data.ContactAddress);
hk.SetValue("AppPath", appPath);
hk.SetValue("LicenseFile", appPath + @"\" + data.ProductCode + "-" + data.LicenseNumber + ".LIC");
}

// ValidateLicense decides IsLicenseValid; the mode switch only runs for a valid licence.
license.ValidateLicense(bShowDialog);

if(license.IsLicenseValid)
{
switch(data.LicenseMode.ToUpper())
{
case "EVAL":
DemoMode = true;
NumberOfLicenses = data.LicenseQty;
ObjectCount = data.ObjectCount;
LoadDomainNames(data.DomainName);
//Auto-fill in minimum 1 license.
if (NumberOfLicenses == -1)
{
NumberOfLicenses = DEFAULT_EVAL_NUM_LICENSES;
}
//Auto-fill in minimum 1000 objects.
if (ObjectCount == -1)
{
ObjectCount =  DEFAULT_EVAL_OBJECT_COUNT;
}
NFRKey = false;
retVal = true;
break;
case "COMPANY":
DemoMode = false;
NumberOfLicenses = data.LicenseQty;
ObjectCount = 0;
LoadDomainNames(data.DomainName);
NFRKey = false;
retVal = true;
break;
case "TEMPORARY":
DemoMode = false;
NumberOfLicenses = data.LicenseQty;
ObjectCount = 0;
LoadDomainNames(data.DomainName);
NFRKey = false;
retVal = true;
break;
case "NFR":
DemoMode = false;
NumberOfLicenses = data.LicenseQty;
ObjectCount = 0;
LoadDomainNames(data.DomainName);
NFRKey = true;
retVal = true;
break;
// An unknown mode fails the check, but the company name, contents and title are still refreshed
// below, and the previous DemoMode and NFRKey values are kept.
default:
retVal = false;
break;
}
// Written through the field, because the property setter is private to this class anyway. The
// title is also set again by PerformCheck after this method returns.
_CompanyName = data.CompanyName;

//Load license contents
_Contents = new System.Collections.SortedList();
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
if (data.CustomFieldNames.Count() > 0)
{
foreach (string strFieldName in data.CustomFieldNames)
{
// Custom fields are keyed with a "Custom:" prefix so they cannot collide with the fixed keys
// above. SortedList.Add throws on a duplicate key, which the outer catch turns into a failed
// check.
_Contents.Add("Custom:" + strFieldName, data.GetCustomFieldData(strFieldName, ""));
}
}
// The OU list is only reloaded when the file has a custom "ou" field. Without one, _Ous keeps
// whatever an earlier check left in it; when that is empty, every OU passes IsOuLicensed.
if (_Contents.Contains("Custom:ou"))
{
LoadOus((string)_Contents["Custom:ou"]);
}

SetApplicationTitle();
}
else
{
retVal = false;
MessageBox.Show("The license file could not be loaded.  Please contact technical support to obtain a valid license file. [" + license.FailureCode + "]", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
else
{
// Failure code 4101 means no licence file was found. That case fails quietly, so a first start
// without a licence shows no error box.
if(license.FailureCode != 4101)//license file not found
{
MessageBox.Show("The license file could not be loaded.  Please contact technical support to obtain a valid license file. [" + license.FailureCode + "]", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
}
retVal = false;
}
}
catch(Exception e)
{
retVal = false;
MessageBox.Show("The following error was encountered while attempting to load the license file: \n\n" + e.Message + " [" + license.FailureCode + "]", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
}
}

data = null;
license = null;

return retVal;
}


/// <summary>
/// Updates the main window with the application's title.
/// Appends EVAL or NOT FOR RESALE to that application title if required.
/// </summary>
private static void SetApplicationTitle()
{
AsmShell.MainWindow.Text = Application.ProductName;
AsmShell.ApplicationTitle = Application.ProductName;
// The NFR check runs after the demo check, so when both flags are set, "NOT FOR RESALE" overwrites
// "EVALUATION".
if (DemoMode)
{
AsmShell.MainWindow.Text = string.Format("{0} - EVALUATION", Application.ProductName);
AsmShell.ApplicationTitle = string.Format("{0} - EVALUATION", Application.ProductName);
}

if (NFRKey)
{
AsmShell.MainWindow.Text = string.Format("{0} - NOT FOR RESALE", Application.ProductName);
AsmShell.ApplicationTitle = string.Format("{0} - NOT FOR RESALE", Application.ProductName);
}
}



/// <summary>
/// Stores the names of the licensed Active Directory OU's
/// </summary>
private static void LoadOus(string sourceString)
{
_Ous.Clear();
if (sourceString.Length>0)
{
//make sure we have consistent case.
sourceString = sourceString.ToLower();

// The check is "> 1", not ">= 0": a list whose first ';' sits at position 0 or 1 is stored whole
// as one entry, semicolons included. For "a;b" the first ';' is at 1, so the result is the single
// entry "a;b", not "a" and "b".
if (sourceString.IndexOf(';') > 1)
{
string[] sourceOuList = sourceString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
foreach (string testString in sourceOuList)
{
_Ous.Add(testString.ToLower());
}
}
else
{
//Just load the single source entry
_Ous.Add(sourceString);
}
}
}
/// <summary>
/// Stores the names of the licensed Active Directory Domains
/// </summary>
private static void LoadDomainNames(string sourceString)
{
_DomainNames.Clear();
if (sourceString.Length > 0)
{
//make sure we have consistent case.
sourceString = sourceString.ToLower();

// Same rule as for OUs: the list is split only when the first ';' is past position 1. For
// "corp.local;lab.local" the first ';' is at 10, giving two entries. Empty pieces from ";;" are
// dropped by RemoveEmptyEntries.
if (sourceString.IndexOf(';') > 1)
{
string[] sourceList = sourceString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
foreach (string testString in sourceList)
{
_DomainNames.Add(testString.ToLower());
}
}
else
{
//Just load the single source entry
_DomainNames.Add(sourceString);
}
}
}


/// <summary>
/// Displays the SWLicense STD Licensing "About Us" window.
/// </summary>
public static void ShowHelpAbout()
{
// Open the registry key that contains the company/address
// info entered by the user in the setup program.
RegistryKey hk = Registry.LocalMachine;
bool initializeRegistry = true;
string appPath = "";
string company = "";
string address = "";

//Now, check our registry entries
hk = hk.CreateSubKey(REG_PATH + "\\Settings");

if (hk == null)
{
hk = Registry.LocalMachine;
hk = hk.OpenSubKey(REG_PATH + "\\" + "Settings");
initializeRegistry = false;
}

if (hk == null)
{
MessageBox.Show("Unable to access registry.  Please make sure you have administrative rights on this computer.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
return;
}

int nPos = Application.StartupPath.LastIndexOfAny(new Char[] { '\\' });
// Unlike CheckSoftwareRegistration, there is no guard on nPos here. A startup path without '\'
// gives -1, and Substring throws.
appPath = Application.StartupPath.Substring(0, nPos);
company = (string)hk.GetValue("Company", "");
address = (string)hk.GetValue("Address", "");

//Initialize the license object
SWLS2.CLicense license = InitializeLicensing();
//Load the current license file
license.LoadLicenseFile(appPath, company, address, PRODUCT_CODE);
//Show the about box and get the data that was in the license
license.ShowAboutBox();
SWLS2.CLicenseData data = license.LicenseData;

//Update app license registry contents if about box modified them
if (initializeRegistry)
{
if (data.CompanyName != null)
hk.SetValue("Company", data.CompanyName);
if (data.ContactAddress != null)
hk.SetValue("Address", data.ContactAddress);
hk.SetValue("AppPath", appPath);
hk.SetValue("LicenseFile", appPath + @"\" + data.ProductCode + "-" + data.LicenseNumber + ".LIC");
}

data = null;
license = null;
// Re-runs the check without the dialog, so the static licence state and the title reflect any
// change made in the about box.
CheckSoftwareRegistration(false);
}
}
}
