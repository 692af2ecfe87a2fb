/*
 * Runs a Group Policy modeling calculation and shows its result in the calculation grid. The
 * constructor empties the grid's data source and captures the current parameters, so Execute works
 * with values taken at construction. Execute passes those values to the shared CWRSoP object and
 * adds one parent row for user results and one for computer results, each with a child row per
 * item. It then clears the selection and runs the save-past-queries and browser-refresh actions.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class Rsop_PerformRsopCalculationAction : RsopAction
	{
		private UltraDataSource _dataSourceRsop;
		private RsopParams _rsopParams;

		public Rsop_PerformRsopCalculationAction()
		{
			// The rows are cleared and the grid refreshed before the parameters are read, which
			// removes the output of any earlier run.
			_dataSourceRsop = _rsopCalculationControl.ultraDataSourceRsopCalculation;

			_dataSourceRsop.Rows.Clear();
			_rsopCalculationControl.ultraGridRsopResults.Refresh();
			_rsopParams = GetRsopParams();
		}

		public override void Execute()
		{
			CWRSoP crsop = _groupPolicyManager.CWRSoP;
			crsop.SetRSoPData(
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
				_rsopParams.UseOfflineRepository
				);
			LoadUserRsopData(crsop, _rsopCalculationControl.ultraGridRsopResults);
			LoadComputerRsopData(crsop, _rsopCalculationControl.ultraGridRsopResults);
			// Selection is cleared only after both groups have loaded, so no row starts out
			// active.
			ClearSelectedAndActiveRows(_rsopCalculationControl.ultraGridRsopResults);
			new Rsop_SavePastQueriesAction().Execute();
			new Rsop_RefreshBrowserAction().Execute();
		}

		private void LoadUserRsopData(CWRSoP cRSoP, UltraGrid grid)
		{
			// Passing false requests user results; LoadComputerRsopData passes true.
			CWRSoP.CWRSoPItemList itemsAll = cRSoP.GetResultantGPOs(false);
			StartProgress(itemsAll.Count, "Loading User Groups...");

			// An empty list adds no parent row, but progress is still started and ended.
			if (itemsAll.Count > 0)
			{
				string[] values = { "Modeling of User GPOs" };
				int parentRowIndex = AddParentRow(grid, values, _dataSourceRsop, ImageEnums.OuObject);

				foreach (CWRSoP.CWRSoPItem itemResult in itemsAll)
				{
					string[] childValues = { itemResult.m_strDisplayName, GetRSOPAppliesTo(itemResult), itemResult.m_strLinkDisplayPath};
					var row = AddChildDataRowToParentRow(parentRowIndex, childValues, _dataSourceRsop, itemResult, grid);
					// Each child row gets its icons together with a delta mark from GetDeltaChar.
					SetRsopIcons(itemResult, GetDeltaChar(itemResult.m_iDeltaType), row);
					UpdateProgress();
				}
			}
			EndProgress();
		}

		private void LoadComputerRsopData(CWRSoP cRSoP, UltraGrid grid)
		{
			CWRSoP.CWRSoPItemList itemsAll = cRSoP.GetResultantGPOs(true);
			StartProgress(itemsAll.Count, "Loading Computer Groups...");

			if (itemsAll.Count > 0)
			{
				string[] values = { "Modeling of Computer GPOs" };
				int parentRowIndex = AddParentRow(grid, values, _dataSourceRsop, ImageEnums.Computer);

				foreach (CWRSoP.CWRSoPItem itemResult in itemsAll)
				{
					string[] childValues = { itemResult.m_strDisplayName, GetRSOPAppliesTo(itemResult), itemResult.m_strLinkDisplayPath };
					var row = AddChildDataRowToParentRow(parentRowIndex, childValues, _dataSourceRsop, itemResult, grid);
					SetRsopIcons(itemResult, GetDeltaChar(itemResult.m_iDeltaType), row);
					UpdateProgress();
				}
			}
			EndProgress();
		}

		/// <summary>
		/// Maps a delta type code to a one-character mark: added gives '+', removed gives '-', and
		/// no change or any unrecognised code gives '='.
		/// </summary>
		private char GetDeltaChar(int p)
		{
			switch (p)
			{
				case (int) CWRSoP.DeltaTypes.eDeltaTypeNoChange: return '=';
				case (int) CWRSoP.DeltaTypes.eDeltaTypeAdded: return '+';
				case (int) CWRSoP.DeltaTypes.eDeltaTypeRemoved: return '-';
				default: return '=';
			}
		}
	}
}
