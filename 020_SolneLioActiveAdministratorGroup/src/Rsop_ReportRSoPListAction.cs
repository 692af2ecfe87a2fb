/*
 * Runs the RSoP list report. The constructor captures the query parameters, and Execute passes
 * them to the shared RSoP object before asking that object to show the report.
 */
using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;
using COMMON = SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for RSoP List report
    /// </summary>
    public class Rsop_ReportRSoPListAction : RsopAction
    {
        private COMMON.RsopParams _rsopParams;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_ReportRSoPListAction()
            : base()
        {
            // Parameters are read when the action is built, so changes made on the form between
            // construction and Execute are not included.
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
            rsop.ShowRSoPListReport();
        }
    }
}
