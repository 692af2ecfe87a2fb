/*
 * Read the Tag objects of a grid's selected rows as a requested reference type.
 */
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Common.UI.ControlExtensions
{
	public static class GridExtensions
	{
		/// <summary>
		/// Returns null when no row is selected or when the first row's tag is not a T.
		/// </summary>
		public static T GetSelectedTag<T>(this UltraGrid grid) where T : class
		{
			if (grid.Selected.Rows.Count == 0)
			{
				return null;
			}

			return grid.Selected.Rows[0].Tag as T;
		}

		public static System.Collections.Generic.ICollection<T> GetSelectedTags<T>(this UltraGrid grid) where T : class
		{
			// Sized to the selection; a tag that is not a T leaves a null entry at its position.
			T[] tags = new T[grid.Selected.Rows.Count];

			for (int i = 0; i < grid.Selected.Rows.Count; i++)
			{
				tags[i] = grid.Selected.Rows[i].Tag as T;
			}

			return tags;
		}
	}
}
