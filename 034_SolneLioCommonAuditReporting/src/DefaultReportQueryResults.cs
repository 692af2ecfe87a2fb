/*
 * Result holder that carries a query's text and its SqlCommand in two public fields.
 */
using System;
using System.Data.SqlClient;

namespace SolneLio.Common.AuditReporting
{
	public class DefaultReportQueryResults : IReportQueryResults
	{
		public String QueryString;
		public SqlCommand SQLCommand;

		public DefaultReportQueryResults()
		{
		}
	}
}
