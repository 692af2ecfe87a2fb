/*
 * Compares two objects by one key and orders them with IComparable.CompareTo in the chosen
 * direction. The key is either the value at a property path, resolved through
 * Reflector.GetProperty, or the result of a public parameterless method found by name. The shorter
 * constructors supply Property and Ascending as defaults. Key values must implement IComparable,
 * or the cast throws InvalidCastException.
 */
using System;
using System.Collections;
using System.Reflection;

namespace SolneLio.Common.Reflection
{
	public class SingleSort : IComparer
	{
		protected string sortBy;
		protected SortByType sortByType;
		protected SortDirection sortDirection;
		
		public SingleSort(SortByDef sortDef) : 
			this(sortDef.SortBy, sortDef.SortByType, sortDef.SortDirection)
		{
		}

		public SingleSort(string sortBy) : 
			this(sortBy, SortByType.Property, SortDirection.Ascending)
		{
		}

		public SingleSort(string sortBy, SortByType sortByType) : 
			this(sortBy, sortByType, SortDirection.Ascending)
		{
		}

		public SingleSort(string sortBy, SortByType sortByType, SortDirection sortDirection)
		{
			this.sortBy = sortBy;
			this.sortByType = sortByType;
			this.sortDirection = sortDirection;
		}

		public virtual string SortBy
		{
			get {return sortBy;}
			set {sortBy = value;}
		}

		public virtual SortByType SortByType
		{
			get {return sortByType;}
			set {sortByType = value;}
		}

		public virtual SortDirection SortDirection
		{
			get {return sortDirection;}
			set {sortDirection = value;}
		}
	
		#region IComparer Members

		public int Compare(object x, object y)
		{
			IComparable ix = null;
			IComparable iy = null;
			object target = null;

			PropertyInfo pi = null;

			switch(sortByType)
			{
				case SortByType.Property :

					// An unknown path makes GetProperty throw ReflectorException, so pi is not
					// null past this call. target is the object owning the last property; for
					// "Address.City" it is x.Address.
					pi = Reflector.GetProperty(x, sortBy, out target);
					if (pi != null) ix = (IComparable)pi.GetValue(target, null);

					pi = Reflector.GetProperty(y, sortBy, out target);
					if (pi != null) iy = (IComparable)pi.GetValue(target, null);

					break;
				// Any sortByType other than Property takes this branch. The named method is
				// invoked with no arguments on each object.
				default :

					ix = (IComparable)x.GetType().GetMethod(sortBy).Invoke(x, null);
					iy = (IComparable)y.GetType().GetMethod(sortBy).Invoke(y, null);

					break;
			}

			// A null value sorts before any non-null value, and two nulls count as equal; the
			// direction reverses this as it does for other values.
			if (ix!=null && iy!=null)
			{
				// Descending swaps the operands rather than negating the result. For keys 3 and 5,
				// ascending gives 3.CompareTo(5) < 0, while descending gives 5.CompareTo(3) > 0.
				if (sortDirection == SortDirection.Descending)
					return iy.CompareTo(ix);
				else
					return ix.CompareTo(iy);
			}
			
			if (ix == null && iy == null) return 0;

			// For example, with ix null and iy set, ascending returns -1 and descending returns 1.
			int nullOrder = (ix == null) ? -1 : 1;
			return (sortDirection == SortDirection.Descending) ? -nullOrder : nullOrder;
		}

		#endregion
	}
}
