/*
 * Builds arrays of ILookupItem whose elements are LookupItem instances. One overload reads display
 * and value from each element of any enumerable by property paths through Reflector.GetValue. The
 * other walks an enum type's member names. For each member it uses the DescriptionAttribute text
 * as display when present and the name otherwise, and it keeps the parsed member as value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace SolneLio.Common.Reflection
{
	public sealed class Lookup
	{
		private Lookup()
		{}

		public static ILookupItem[] ToLookup(IEnumerable list, string displayMember, string valueMember)
		{
			ArrayList arr = new ArrayList(19);

			try
			{
				foreach(object o in list)
				{
					ILookupItem item = new LookupItem();

                    // Display is the ToString of the resolved value, so a null value at the
                    // display path throws NullReferenceException. The catch rethrows every
                    // exception unchanged.
                    item.Display = Reflector.GetValue(o, displayMember).ToString();
					item.Value = Reflector.GetValue(o, valueMember);

                    arr.Add(item);
				}
			}
			catch (Exception)
			{
				throw;
			}

			return (ILookupItem[])arr.ToArray(typeof(ILookupItem));
		}

		public static ILookupItem[] ToLookup(Type enumType)
		{
			if (!enumType.IsEnum)
				throw new ArgumentException("Expected a System.Enum Type", "enumType");

			string[] enumNames = Enum.GetNames(enumType);

			ArrayList arr = new ArrayList(enumNames.Length);

			foreach(string s in enumNames)
			{
				string display = s;

				FieldInfo fi = enumType.GetField(s);

				if (fi.IsDefined(typeof(DescriptionAttribute), false))
				{
					DescriptionAttribute attr = (DescriptionAttribute)(fi.GetCustomAttributes(typeof(DescriptionAttribute), false)[0]);
					display = attr.Description;
				}

				ILookupItem item = new LookupItem();
				item.Display = display;
				// Value holds the boxed enum member parsed from its name, not the underlying
				// number.
				item.Value = Enum.Parse(enumType, s);

				arr.Add(item);
			}

			return (ILookupItem[])arr.ToArray(typeof(ILookupItem));
		}
	}
}
