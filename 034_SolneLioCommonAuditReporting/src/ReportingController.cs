/*
 * Carries out report commands by asking the view for input and calling the model. Every command
 * except creation starts from the view's selected report query and throws if none is selected.
 * Creation and renaming loop until the view supplies a name the model doesn't already hold, or
 * returns null. A null info or schedule from the view leaves the model untouched. Display commands
 * read from the model and pass the result to the view.
 */
using System;

namespace SolneLio.Common.AuditReporting
{
	public class ReportingController
	{
		#region Data Members
		private IReportingModel _model;
		private IReportingView _view;
		#endregion

		#region Constructors
		/// <summary>
		/// Neither argument is checked for null; a null view or model fails on the first command
		/// that uses it.
		/// </summary>
		public ReportingController(IReportingView view, IReportingModel model)
		{
			_view=view;
			_model=model;
		}
		#endregion
		#region Public Methods
		//report query related commands
		public void CreateReportQuery()
		{
			string reportName=_view.GetNewReportName();
			bool done=false;
			// A null name from the view ends the loop, so nothing is created.
			while(reportName!=null && !done)
			{
				if(_model.ContainsReport(reportName))
				{
					_view.DisplayInformation("A report named "+reportName+" already exists.\n\nPlease choose another name.");
					// The rejected name is passed to the view, which returns the next name to try.
					reportName=_view.GetNewReportName(reportName);
				}
				else
				{
					IReportQueryInfo info=_view.GetNewReportQueryInfo();
					if(info!=null)
					{
						_model.CreateReportQuery(reportName, info);
						done=true;
					}
					else
					{
						// A null info sends the user back to the name prompt instead of ending the
						// command. For example, name "Weekly" with info null, then a null name,
						// ends with no report created.
						reportName=_view.GetNewReportName(reportName);
					}
				}
			}
		}

		public void DeleteReportQuery()
		{
			IReportQuery reportQuery=_view.GetSelectedReportQuery();
			if(reportQuery==null)
			{
				// Throws a plain Exception, while the other commands throw
				// InvalidOperationException.
				throw new Exception("Can't delete report.  No report was selected.");
			}
			_model.DeleteReportQuery(reportQuery.Name);
		}
		
		public void ModifyReportQuery()
		{
			IReportQuery reportQuery=_view.GetSelectedReportQuery();
			if(reportQuery==null)
			{
				throw new InvalidOperationException("Can't modify report.  No report has been selected.");
			}

			// The current info is handed to the view; a null reply leaves the stored report
			// unchanged.
			IReportQueryInfo info=_view.GetNewReportQueryInfo(reportQuery.QueryInfo);
			if(info!=null)
			{
				_model.UpdateReportQuery(reportQuery.Name, info);
			}
		}
		
		public void RenameReportQuery()
		{
			IReportQuery reportQuery=_view.GetSelectedReportQuery();
			if(reportQuery==null)
			{
				throw new InvalidOperationException("Can't rename report.  No report selected.");
			}

			string newName=_view.GetNewReportName(reportQuery.Name);
			bool done=false;
			while(newName!=null && !done)
			{
				if(_model.ContainsReport(newName))
				{
					_view.DisplayInformation("A report named "+newName+" already exists.\n\nPlease choose another name.");
					newName=_view.GetNewReportName(newName);
				}
				else
				{
					// Only reached when the model holds no report with the new name; the old name
					// comes from the selected query.
					_model.RenameReportQuery(reportQuery.Name, newName);
					done=true;
				}
			}
		}

		//report schedule related commands
		public void CreateReportSchedule()
		{
			IReportQuery reportQuery=_view.GetSelectedReportQuery();
			if(reportQuery==null)
			{
				throw new InvalidOperationException("Can't create report.  No report has been selected.");
			}

			IReportSchedule schedule=_view.GetReportScheduleInfo();
			if(schedule!=null)
			{
				_model.CreateReportSchedule(reportQuery.Name, schedule);
			}
		}
		
		public void ModifyReportSchedule()
		{
			IReportQuery reportQuery = _view.GetSelectedReportQuery();
			if(reportQuery==null)
			{
				throw new InvalidOperationException("Can't modify report schdule.  No report selected.");
			}

			// Schedule may be null when none exists; the view receives it as given.
			IReportSchedule schedule=_view.GetReportScheduleInfo(reportQuery.Schedule);
			if(schedule!=null)
			{
				_model.UpdateReportSchedule(reportQuery.Name, schedule);
			}
		}
		
		public void DeleteReportSchedule()
		{
			IReportQuery reportQuery = _view.GetSelectedReportQuery();
			if(reportQuery==null)
			{
				throw new InvalidOperationException("Can't delete report's schedule.  No report selected.");
			}
			
			// Checked on the selected query object, not re-read from the model, before the model
			// is asked to delete.
			IReportSchedule schedule=reportQuery.Schedule;
			if(schedule==null)
			{
				throw new InvalidOperationException("There is no schdule to delete.");
			}
			_model.DeleteReportSchedule(reportQuery.Name);
		}

		//report query related commands

		public void ViewReportQueryDetails()
		{
			IReportQuery reportQuery=_view.GetSelectedReportQuery();
            if (reportQuery == null)
            {
					throw new InvalidOperationException("Can't view report query details.  No report query selected.");
            }

		    // Info and schedule are re-read from the model by name rather than taken from the
		    // selected query object.
		    IReportQueryInfo info=_model.RetrieveReportQueryInfo(reportQuery.Name);
			IReportSchedule schedule=_model.RetrieveReportSchedule(reportQuery.Name);
			_view.DisplayReportQueryDetails(reportQuery, info, schedule);
		}

		public void ViewReportQueryResults()
		{
			IReportQuery reportQuery=_view.GetSelectedReportQuery();
            if (reportQuery == null)
            {
					throw new InvalidOperationException("Can't view report query results.  No report query selected.");
            }

			// Same retrieval as ViewReport; the two differ only in which view method shows the
			// results.
			IReportQueryResults results=_model.RetrieveReportQueryResults(reportQuery);
			_view.DisplayReportQueryResults(results);
		}

		public void ViewReport()
		{
			IReportQuery reportQuery=_view.GetSelectedReportQuery();
            if (reportQuery == null)
            {
					throw new InvalidOperationException("Can't view report query results.  No report query selected.");
            }

			IReportQueryResults results=_model.RetrieveReportQueryResults(reportQuery);
			_view.DisplayReport(results);
		}
		#endregion
	}
}
