/*
 * Loads Group Policy event data for a computer node into the event grid and the verbose logging
 * controls. The constructor obtains the node. Execute does nothing when the node is null;
 * otherwise it applies the node's logging options and then refills the grid with one row per
 * event. It finishes by calling the base Execute.
 */
using System;
using SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	class CST_LoadGPOEventsAction : CSTAction
	{
		CWGPEventComputerNode _CWGPEventComputerNode;

		public CST_LoadGPOEventsAction()
		{
			_CWGPEventComputerNode = SetCWGPEventComputerNode();
		}

		public override void Execute()
		{
			if (_CWGPEventComputerNode == null)
				return;
			SetOptions();
			PopulateGpoEvents();
		}

		protected void SetOptions()
		{
			CWGPEventComputerNode.CWOUEventLoggingOptions cwoEventLoggingOptions = _CWGPEventComputerNode.GetEventOptions();
			// These options are nullable, and each one updates its checkbox only when it has a
			// value; a null leaves the checkbox as it was.
			if (cwoEventLoggingOptions._detailedGPLogging != null)
			    _cstVerboseLoggingCtl.ultraCheckEditorGenerateVerboseLogging.Checked = (bool)cwoEventLoggingOptions._detailedGPLogging;
			if (cwoEventLoggingOptions._verboseSDGPActivityLogging != null)
			    _cstVerboseLoggingCtl.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.Checked = (bool)cwoEventLoggingOptions._verboseSDGPActivityLogging;
			// The combo index is taken directly from the troubleshooting level's numeric value, so
			// the combo's items must follow the enum's order.
			_cstVerboseLoggingCtl.ultraComboEditorUserLoggingLevel.SelectedIndex = (int)cwoEventLoggingOptions._configGPTroubleshootingLevel;
		    // Level None disables the combo and unchecks user configuration logging; any other
		    // level enables the combo and checks that box.
		    if (cwoEventLoggingOptions._configGPTroubleshootingLevel == CWGPEventComputerNode.eTroubleshootingLogLevel.None)
		    {
		        _cstVerboseLoggingCtl.ultraComboEditorUserLoggingLevel.Enabled = false;
		        _cstVerboseLoggingCtl.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Checked = false;
		        return;
		    }

		    _cstVerboseLoggingCtl.ultraComboEditorUserLoggingLevel.Enabled = true;
		    _cstVerboseLoggingCtl.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Checked = true;
		}

		protected void PopulateGpoEvents()
		{
			UltraDataSource dataSource = _cstEventCtl.ultraDataSourceGpoEvents;
			UltraGrid grid = _cstEventCtl.ultraGridGpoEvents;
			dataSource.Rows.Clear();
			grid.Refresh();
			CWGPEventComputerNode.CWEventList eventList = _CWGPEventComputerNode.GetEventList();
			StartProgress(eventList.Count, "Loading Events...");
			foreach (CWGPEventComputerNode.CWOUEvent cwOuEvent in eventList)
			{
				// Column order is type, date, source, the fixed text None, event, user and
				// computer.
				string[] values = { cwOuEvent._typeDescription, cwOuEvent._dateTime.ToString(), cwOuEvent._source, "None", cwOuEvent._event.ToString(), cwOuEvent._user, cwOuEvent._computer };
				var row = AddDataRow(values, dataSource, cwOuEvent, grid);
				SetGPOEventIcons(row, cwOuEvent._typeDescription);
				UpdateProgress();
			}
			ClearSelectedAndActiveRows(grid);
			base.Execute();
		}
	}
}
