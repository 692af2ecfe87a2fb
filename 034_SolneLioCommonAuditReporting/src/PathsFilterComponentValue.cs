/*
 * One path entry in a path filter: a settable path string and a used flag that starts false.
 */
namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Summary description for PathsFilterComponentValue.
	/// </summary>
    public class PathsFilterComponentValue
    {
        private bool _isUsed = false;
        private string _path = string.Empty;

		public PathsFilterComponentValue(): base(){}

		public bool IsUsed  
		{
			get{ return _isUsed; }
			set{ _isUsed = value;}
		}
		public string Path 
		{
			get{ return _path; }
			set{ _path = value;}
		}
    }
}
