/*
 * Copies an existing audit report under a new name that the user supplies. After the argument
 * checks, it keeps prompting until the user cancels or enters a name the manager does not already
 * hold. The manager then creates the copy, and the new report is handed to the AddReport callback.
 */
using System;
namespace SolneLio.Active_Administrator.Auditing.UI
{
	public class CopyReportAction
	{
		public static void Execute(AaReport sourceReport, AuditingManager manager, GetUserObjectInvoker<string> GetNewReportName, DisplayUserInformation DisplayInformation, TypedMethodInvoker<AaReport> AddReport)
		{
			if (sourceReport == null)
			{
				throw new System.ArgumentNullException("sourceReport");
			}
			if (manager == null)
			{
				throw new System.ArgumentNullException("manager");
			}
			if (GetNewReportName == null)
			{
				throw new System.ArgumentNullException("GetNewReportName");
			}
			if (DisplayInformation == null)
			{
				throw new System.ArgumentNullException("DisplayInformation");
			}
			if (AddReport == null)
			{
				throw new System.ArgumentNullException("AddReport");
			}
			string text = string.Empty;
			// The name arrives through the ref argument, so a re-prompt starts from the name
			// entered last time.
			UserResponse userResponse = GetNewReportName.Invoke(ref text);
			while (userResponse != UserResponse.Cancel)
			{
				// A taken name shows a message and asks again instead of failing, so only Cancel
				// leaves without a copy.
				if (manager.ReportAlreadyExists(text))
				{
					DisplayInformation(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportNameExists);
					userResponse = GetNewReportName.Invoke(ref text);
					continue;
				}
				AaReport obj = manager.CreateCopyReport(sourceReport.ID, text);
				AddReport(obj);
				// Leaves the loop after a single copy is added.
				break;
			}
		}
	}
}
