using System.Data.SqlClient;
using System.Collections.Generic;
using log4net;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// An IEnumerable data structure that holds individual FilterComponents.
	/// </summary>
	public abstract class ReportFilter : IEnumerable<FilterComponent>
	{
		#region Protected Variables

        /// <summary>
        /// Components are keyed by name. Enumeration follows Dictionary order, which is not
        /// guaranteed to match insertion order.
        /// </summary>
        protected Dictionary<string, FilterComponent> _filterComponents = new Dictionary<string, FilterComponent>();
        /// <summary>
        /// Defaults to 100 rows, newest first.
        /// </summary>
        private int _resultsCount = 100;
        private ResultsOrderByType _resultsOrderBy = ResultsOrderByType.Time_Generated_Desc;
        protected int _localeID = -1;

		#endregion

		#region Public Properties

        /// <summary>
        /// Retrieves an IEnumerable object containing FilterComponents.
        /// </summary>
        /// <param name="filterComponent">Indicates the name of the filter component to retrieve.</param>
        /// <returns></returns>
        public FilterComponent this[string filterComponent]
        {
            get
            {
                // An unknown name throws KeyNotFoundException. Check HasFilter first.
                return _filterComponents[filterComponent];
            }
            set
            {
                // Assigning to an existing name replaces that component. The new one does not get
                // the report's connection settings until the matching Report setter runs again.
                _filterComponents[filterComponent] = value;
            }
        }
        public bool HasFilter(string filterName) { return _filterComponents.ContainsKey(filterName); }
        
        /// <summary>
        /// All three queries are regenerated on every read.
        /// </summary>
        public string DeleteQuery { get { return GetDeleteQuery(); } }

        public string ResultCountQuery { get { return GetResultCountQuery(); } }

        /// <summary>
        /// Passes the current ResultsCount, so changing it affects the next read.
        /// </summary>
        public string SqlQuery { get { return GetSqlQuery(ResultsCount); } }

        /// <summary>
        /// Gets or sets the maximum number of results to return.
        /// </summary>
        public int ResultsCount
        {
            get { return _resultsCount; }
            set { _resultsCount = value; }
        }

        /// <summary>
        /// Gets or sets the column and direction to sort the results on.
        /// </summary>
        public ResultsOrderByType ResultsOrderBy
        {
            get { return _resultsOrderBy; }
            set { _resultsOrderBy = value; }
        }

        public int LocaleID { 
			get{ return _localeID; }
			set{ _localeID = value;}
		}
		#endregion

		#region Abstract Methods

        protected abstract string GetDeleteQuery();
        protected abstract string GetResultCountQuery();
        protected abstract string GetSqlQuery(int resultsCount);

		#endregion

        #region IEnumerable<FilterComponent> Members

        public IEnumerator<FilterComponent> GetEnumerator()
        {
            return _filterComponents.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _filterComponents.Values.GetEnumerator();
        }

        #endregion
    }
}
