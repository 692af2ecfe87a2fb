/*
 * Toolbar setup modes; DisableAll is 0 and so the enum's default value.
 */
namespace SolneLio.Active_Administrator.Common
{
	public enum ConfigureToolbarOptions : int
	{
		DisableAll,
		RepositoryItemList
	}
}
