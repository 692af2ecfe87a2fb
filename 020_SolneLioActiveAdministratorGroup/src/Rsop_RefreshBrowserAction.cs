/*
 * Rebuilds the past-queries list view. The constructor remembers the selected item and empties the
 * list. Execute fetches the past queries and stores them on the group policy manager. It then adds
 * one item per query, tagged with the query object, and reselects the remembered item.
 */
using Infragistics.Win.UltraWinListView;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class Rsop_RefreshBrowserAction : RsopAction
	{
		private UltraListView _listView;
		private string _selectedItem;

		public Rsop_RefreshBrowserAction()
		{
			_listView = _rsopBrowserControl.ultraListViewRsopBrowser;
			if (_listView == null) return;
			_selectedItem = GetSelectedItem(_listView);
			_listView.Items.Clear();
			_listView.Refresh();
		}

		public override void Execute()
		{
			CWRSoP crsop = _groupPolicyManager.CWRSoP;
			CWRSoP.CWRSoPQueryList cRsopPastQueryList = crsop.GetPastQueries();
			_groupPolicyManager.RsopPastQueryList = cRsopPastQueryList;
			// The list is stored on the manager even when it is null; a null list leaves the view
			// empty.
			if (cRsopPastQueryList == null) return;
			foreach (CWRSoP.CWRSoPQueryItem itemResult in cRsopPastQueryList)
			{
				UltraListViewItem item = new UltraListViewItem();
				item.Value = itemResult.m_sDisplayName;
				item.Tag = itemResult;
				SetIcon(item, ImageEnums.ListView);
				_listView.Items.Add(item);
			}
			SelectListViewItem(_listView, _selectedItem);
		}
	}
}
