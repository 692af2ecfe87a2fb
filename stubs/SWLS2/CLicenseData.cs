// Stand-in for the licensing library SWLS2 (CLicenseData): the fields of a licence file. The stand-in
// loads none, so every field is empty.
using System;

namespace SWLS2
{
	public class CLicenseData
	{
		private readonly CCustomFieldNames _customFieldNames = new CCustomFieldNames();

		public string CompanyName { get { return ""; } }
		public string ContactName { get { return ""; } }
		public string ContactAddress { get { return ""; } }
		public string ContactPhone { get { return ""; } }
		public string ContactEmail { get { return ""; } }
		public string DomainName { get { return ""; } }
		public string LicenseMode { get { return ""; } }
		public string LicenseNumber { get { return ""; } }
		public string ProductCode { get { return ""; } }
		public string PurchasedVia { get { return ""; } }
		public string Version { get { return ""; } }
		public string Imprint { get { return ""; } }
		public string ApplicationImprint { get { return ""; } }
		public int LicenseQty { get { return -1; } }
		public int ObjectCount { get { return -1; } }
		public int EvaluationDays { get { return 0; } }
		public int Sequence { get { return 0; } }
		public DateTime ApplicationExpirationDate { get { return DateTime.MinValue; } }
		public DateTime IssueDate { get { return DateTime.MinValue; } }
		public DateTime MaintenanceExpirationDate { get { return DateTime.MinValue; } }
		public DateTime PurchaseDate { get { return DateTime.MinValue; } }
		public DateTime LicenseApplicationDate { get { return DateTime.MinValue; } }

		public CCustomFieldNames CustomFieldNames
		{
			get { return _customFieldNames; }
		}

		public string GetCustomFieldData(string fieldName, string defaultValue)
		{
			return defaultValue;
		}
	}
}
