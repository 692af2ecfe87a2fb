/*
 * Fills a combo editor from any sequence through a caller-supplied mapping to value-list items,
 * optionally clearing it first, and reports whether the editor ends up with any items.
 */
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;

namespace SolneLio.Active_Administrator.Common.UI.ControlExtensions
{
	public static class ComboEditorExtensions
	{
		public static bool AddItems<T>(this UltraComboEditor comboEditor, IEnumerable<T> data, Func<T, ValueListItem> itemMapper)
		{
			return AddItems(comboEditor, data, itemMapper, true);
		}

		public static bool AddItems<T>(this UltraComboEditor comboEditor, IEnumerable<T> data, Func<T, ValueListItem> itemMapper, bool clear)
		{
			// EndUpdate sits in finally, so redrawing resumes even if the mapper or AddRange
			// throws.
			comboEditor.BeginUpdate();

			try
			{
				if (clear)
				{
					comboEditor.Items.Clear();
				}

				// The query is deferred; ToArray below calls the mapper once per item.
				var items = from item in data select itemMapper(item);

				comboEditor.Items.AddRange(items.ToArray());
			}
			finally
			{
				comboEditor.EndUpdate();
			}

			// Counts every item in the editor, so with clear false, items that were already there
			// make this true even for empty data.
			return comboEditor.Items.Count > 0;
		}
	}
}
