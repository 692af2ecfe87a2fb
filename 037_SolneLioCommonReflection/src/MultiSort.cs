/*
 * Compares two objects by an ordered list of SortByDef entries. Each entry is handed to a new
 * SingleSort, which reads a property path or calls a method on both objects. The params string
 * constructor yields Property, Ascending definitions, because those are the zero values of the
 * SortByDef fields.
 */
using System.Collections;

namespace SolneLio.Common.Reflection
{
	public struct SortByDef
	{
		public string SortBy;
		public SortByType SortByType;
		public SortDirection SortDirection;
	}

	public enum SortByType : byte {Property=0, Method=1}
	public enum SortDirection : byte {
		[System.Xml.Serialization.XmlEnum("ascending")] Ascending=0,
		[System.Xml.Serialization.XmlEnum("descending")] Descending=1}
	
	public class MultiSort : IComparer
	{
		protected ArrayList sortDefs;

		public MultiSort(params string[] properties)
		{
			sortDefs = new ArrayList();
			SortByDef sortDef;

			foreach(string property in properties)
			{
				sortDef = new SortByDef();
				sortDef.SortBy = property;
				sortDefs.Add(sortDef);
			}
		}

		public MultiSort(SortByDef[] sortDefs)
		{
			// The entries are copied into a new list, so later changes to the passed array do not
			// affect this comparer.
			this.sortDefs = new ArrayList(sortDefs.Length);
			this.sortDefs.AddRange(sortDefs);
		}

		public MultiSort()
		{
		}

		public void AddSortDef(SortByDef def)
		{
			if (sortDefs == null) sortDefs = new ArrayList();

			sortDefs.Add(def);
		}

		#region IComparer Members

		public int Compare(object x, object y)
		{
			// The first definition on which the items differ decides; later ones only break ties.
			SingleSort ss;
			int result;

			// After the parameterless constructor, AddSortDef must run before Compare, or sortDefs
			// is null here. An empty list makes every pair compare as 0.
			foreach(SortByDef sortDef in sortDefs)
			{
				ss = new SingleSort(sortDef);
				// Results are reduced to -1, 0 or 1; for example, a result of 7 becomes 1.
				result = ss.Compare(x, y);
				
				if (result < 0) return -1;
				else if (result > 0) return 1;
			}

			return 0;
		}

		#endregion
	}
}
