/*
 * List view helpers. One narrows a right-click to a single item, others read selected Tag objects
 * as a requested type, and the rest remove or bulk-add items within one BeginUpdate/EndUpdate
 * pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinListView;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Common.UI.ControlExtensions
{
	public static class ListViewExtensions
	{
		public static void AdjustSelection(this UltraListView listView, MouseEventArgs args)
		{
			// Perform the following actions to prevent multiple object selection on the right mouse button click
			if (args.Button == MouseButtons.Right)
			{
				// Clicks on empty space leave the selection unchanged.
				UltraListViewItem lvi = listView.ItemFromPoint(args.Location) as UltraListViewItem;

				if (lvi == null)
				{
					return;
				}

				// Ignore if this is already the active item
				if (listView.SelectedItems.Contains(lvi) && lvi == listView.ActiveItem)
				{
					return;
				}

				// Reset everything
				listView.SelectedItems.Clear();
				// The item becomes active before being added, so afterwards it is both the active
				// item and the only selected one.
				listView.ActiveItem = lvi;
				listView.SelectedItems.Add(lvi);
			}
		}

		/// <summary>
		/// Returns null when nothing is selected or when the first selected tag is not a T.
		/// </summary>
		public static T GetSelectedTag<T>(this UltraListView listView) where T : class
		{
			if (listView.SelectedItems.First == null)
			{
				return null;
			}

			return listView.SelectedItems.First.Tag as T;
		}

		/// <summary>
		/// Returns an empty array when nothing is selected; a tag that is not a T leaves a null
		/// entry at its position.
		/// </summary>
		public static System.Collections.Generic.ICollection<T> GetSelectedTags<T>(this UltraListView listView) where T : class
		{
			if (listView.SelectedItems.Count == 0)
			{
				return new T[0];
			}

			T[] tags = new T[listView.SelectedItems.Count];

			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				tags[i] = listView.SelectedItems[i].Tag as T;
			}

			return tags;
		}

        public static void RemoveSelectedItems(this UltraListView listView)
        {
            listView.BeginUpdate();
            try
            {
                
                // Each selected item is removed from Items inside one update pair, so the view
                // redraws once at the end.
                foreach (UltraListViewItem item in listView.SelectedItems.All.Cast<UltraListViewItem>())
                {
                    listView.Items.Remove(item);
                }
            }
            finally
            {
                listView.EndUpdate();
            }
        }

        public static bool AddItems<T>(this UltraListView listView, IEnumerable<T> data, Func<T, UltraListViewItem> itemMapper)
        {
            return AddItems(listView, data, itemMapper, true);
        }

        /// <summary>
        /// Same contract as the combo version: the mapper runs once per item via ToArray, and
        /// EndUpdate runs even if mapping fails.
        /// </summary>
        public static bool AddItems<T>(this UltraListView listView, IEnumerable<T> data, Func<T, UltraListViewItem> itemMapper, bool clear)
        {
            listView.BeginUpdate();
            try
            {
                if (clear)
                {
                    listView.Items.Clear();
                }
                var items = from item in data
                            select itemMapper(item);


                listView.Items.AddRange(items.ToArray());
            }
            finally
            {
                listView.EndUpdate();
            }

            // True whenever the list holds any item, including ones kept when clear is false.
            return listView.Items.Count > 0;
        }
	}
}
