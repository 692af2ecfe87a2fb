/*
 * Wraps one path string for a query's path filter; the parameterless constructor uses an empty
 * path, and ToString returns FullPath unchanged.
 */
namespace SolneLio.Common.AuditReporting
{
	public class FSAReportQueryPath
	{
		private string fullPath;

		public FSAReportQueryPath()
			: this(string.Empty)
		{
		}

		public FSAReportQueryPath(string aPath)
		{
			this.FullPath = aPath;
		}

		public string FullPath
		{
			get { return this.fullPath; }
			set { this.fullPath = value; }
		}

		public override string ToString()
		{
			return this.FullPath;
		}

	}
}
