/*
 * One selectable process in a processes filter: a fixed numeric ID plus a settable name and a used
 * flag that starts false.
 */
namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Summary description for ProcessesFilterComponentValue.
	/// </summary>
	public class ProcessesFilterComponentValue
	{
		#region Private Variables

        private bool _isUsed = false;
        private string _processName = string.Empty;
        /// <summary>
        /// The -1 default is always replaced, because the only constructor takes an id.
        /// </summary>
        private int _id = -1;

		#endregion

        #region Constructor
        public ProcessesFilterComponentValue(int id)
		{
			_id = id;
		}
        #endregion

        #region Public Properties
        public string ProcessName {
            get{ return _processName; }
            set{ _processName = value;}
        }
        public bool IsUsed {
            get{ return _isUsed; }
            set{ _isUsed = value;}
        }
        public int ID { get{ return _id; } }

		#endregion

	}
}
