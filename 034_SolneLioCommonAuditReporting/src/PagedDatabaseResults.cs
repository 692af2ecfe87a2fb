using log4net;
using System.Data.SqlClient;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Summary description for PagedDatabaseResults.
	/// </summary>
	internal class PagedDatabaseResults
    {
	}
}
