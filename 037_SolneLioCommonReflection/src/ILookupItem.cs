/*
 * Pairs a display text with any value; both are settable.
 */
namespace SolneLio.Common.Reflection
{
	public interface ILookupItem
	{
		string Display
		{
			get;
			set;
		}
		object Value
		{
			get;
			set;
		}
	}
}
