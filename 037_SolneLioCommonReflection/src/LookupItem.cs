/*
 * Holds one display/value pair; Display starts as string.Empty and Value as null. CompareTo orders
 * items by Display using string.CompareTo. It treats any argument that is not an ILookupItem, null
 * included, as equal.
 */
using System;

namespace SolneLio.Common.Reflection
{
	/// <summary>
	/// Stores a single string value pair.
	/// <see cref="Lookup.ToLookup(System.Type)"/>
	/// </summary>
	public class LookupItem : ILookupItem, IComparable
	{
		public LookupItem(object value, string display)
		{
			Value = value;
			Display = display;
		}

		public LookupItem()
		{}

		private object value;
		private string display = string.Empty;

		#region ILookupItem Members

		public string Display
		{
			get {return display;}
			set {display = value;}
		}

		public object Value
		{
			get {return value;}
			set {this.value = value;}
		}

		#endregion

		#region IComparable Members

		public int CompareTo(object obj)
		{
			ILookupItem li = obj as ILookupItem;

			if (li != null)
				return Display.CompareTo(li.Display);
			
			return 0;
		}

		#endregion
	}
}
