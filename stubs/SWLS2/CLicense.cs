// Stand-in for the licensing library SWLS2 (CLicense): it holds the product details it is given, but
// never finds or accepts a licence. LoadLicenseFile fails with code 4101 (no licence file) whatever is
// on disk, and IsLicenseValid stays false.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWLS2
{
	public class CLicense
	{
		/// <summary>Failure code for "no licence file found".</summary>
		public const int NO_LICENSE_FILE = 4101;

		private readonly List<string> _customFields = new List<string>();
		private readonly SortedList<string, string> _urls = new SortedList<string, string>();
		private CLicenseData _licenseData = new CLicenseData();

		public string BaseGUID { get; set; }
		public string Copyright { get; set; }
		public string ExpirationMessage { get; set; }
		public string TempExpirationMessage { get; set; }
		public string ProductCode { get; set; }
		public string ProductName { get; set; }
		public string ProductVersion { get; set; }
		public string ProductCompanyName { get; set; }
		public string ProductCompanyAddress { get; set; }
		public string WebsiteHREF { get; set; }
		public string EULAPath { get; set; }
		public DateTime BornOnDate { get; set; }
		public int DefaultEvaluationDays { get; set; }
		public int FailureCode { get; private set; }
		public bool IsLicenseValid { get; private set; }

		public CLicenseData LicenseData
		{
			get { return _licenseData; }
		}

		public void ClearURLS()
		{
			_urls.Clear();
		}

		public void AddURL(string url, string caption)
		{
			_urls[url] = caption;
		}

		public void AddCustomField(string name)
		{
			_customFields.Add(name);
		}

		public void AddPreviousLicense(string productCode, string baseGuid, DateTime bornOnDate, string registryPath)
		{
			// The stand-in knows no licence, earlier or current.
		}

		public bool LoadLicenseFile(string path, string company, string address, string productCode)
		{
			_licenseData = new CLicenseData();
			IsLicenseValid = false;
			FailureCode = NO_LICENSE_FILE;
			return false;
		}

		public void ValidateLicense(bool showDialog)
		{
			IsLicenseValid = false;
			FailureCode = NO_LICENSE_FILE;
		}

		public void ShowAboutBox()
		{
			MessageBox.Show(ProductName + " " + ProductVersion + "\n" + Copyright + "\n\n" + "No license file found. [" + NO_LICENSE_FILE + "]", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
