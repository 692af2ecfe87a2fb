/*
 * Runs the RSoP settings report. The constructor captures the query parameters, and Execute hands
 * them to the shared RSoP object before asking it for the report.
 */
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;
using COMMON = SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for RSoP Settings Report
    /// </summary>
	public class Rsop_ReportRSoPSettingsAction : RsopAction
	{
        private COMMON.RsopParams _rsopParams;

        /// <summary>
        /// Default constructor
        /// </summary>
		public Rsop_ReportRSoPSettingsAction() : base()
		{
            // Parameters are read when the action is built, so form changes made after
            // construction and before Execute are not included.
            _rsopParams = GetRsopParams();
		}

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
		public override void Execute()
		{
            AAHelper.CWRSoP rsop = _groupPolicyManager.CWRSoP;

            // The data is set on the shared object first, and the report is then requested from
            // that same object.
            rsop.SetRSoPData(
                _rsopParams.UserPath,
                _rsopParams.ComputerPath,
                _rsopParams.ComputerDefaultSite,
                _rsopParams.UserMemberOf,
                _rsopParams.ComputerMemberOf,
                _rsopParams.UserMoveToOuPath,
                _rsopParams.ComputerMoveToOuPath,
                _rsopParams.ComputerMoveToSite,
                false, 
                false, 
                _rsopParams.ShowRsopDeltas,
                _rsopParams.UseOfflineRepository);
            rsop.ShowRSoPSettingsReport();
		}
	}
}
