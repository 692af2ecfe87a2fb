using System;
using System.Reflection;

namespace SolneLio.Common.Reflection
{
	public sealed class Reflector
	{
		private Reflector()
		{}

		/// <summary>
		/// Retrieves a <see cref="System.Reflection.PropertyInfo"/> instance, using the path of the provided object.
		/// </summary>
		/// <param name="o">The object to navigate the property path.</param>
		/// <param name="propertyPath">The string formatted path to the desired property</param>
		/// <param name="target">The returned target object that the function was appliable as a property.</param>
		/// <returns><see cref="System.Reflection.PropertyInfo"/></returns>
		/// <exception cref="System.ArgumentNullException">The reference, o, is null.</exception>
		/// <exception cref="SolneLio.Common.Reflection.ReflectorException">A generic Reflector exception was thrown while navigating the object.</exception>
		public static PropertyInfo GetProperty(object o, string propertyPath, out object target)
		{
			if (o == null) throw new ArgumentNullException("object");

			PropertyInfo pi = null;
			string[] items = null;
			string typeName = o.GetType().Name;

			try
			{
				items = propertyPath.Split('.');

				if (items.Length > 0) pi = o.GetType().GetProperty(items[0]);

				// An unknown segment raises ReflectorException naming the type and the segment
				// that failed.
				if (pi == null)
					throw new ReflectorException(string.Format("Unable to find '{0}.{1}'", o.GetType().Name, items[0]));
				else
				{
					if (items.Length == 1)
					{
						target = o;
						return pi;
					}
					else
					{
						// A null intermediate value makes the recursive call throw
						// ArgumentNullException, which is caught below and wrapped.
						o = pi.GetValue(o, null);
						return GetProperty(o, string.Join(".", items, 1, items.Length-1), out target);
					}
				}
			}
			catch (ReflectorException)
			{
				// Rethrown as is so recursive failures keep their original message instead of
				// being wrapped again at each level.
				throw;
			}
			catch(Exception ex)
			{
				// Any other failure, including a null path, is wrapped with the current type and
				// first segment.
				throw new ReflectorException(
					string.Format("Unhandled exception was thrown on '{0}.{1}'", typeName, (items!=null)?items[0]:propertyPath), ex);
			}
		}

		/// <summary>
		/// Retrieves the value of a related property.
		/// </summary>
		/// <param name="o">The object to navigate the property path.</param>
		/// <param name="propertyPath">The string formatted path to the desired property value</param>
		public static object GetValue(object o, string propertyPath)
		{
			object target = null;
			PropertyInfo pi = GetProperty(o, propertyPath, out target);

			// Returns null only when GetProperty yields nothing; missing paths throw instead.
			if (pi != null && target != null)
				return pi.GetValue(target, null);

			return null;
		}
	}
}
