/*
 * Declares a read-write flag marking whether an item is selected.
 */
namespace SolneLio.Common.AuditReporting
{
	public interface ISelectable
	{
		bool IsSelected { get; set;}
	}
}
