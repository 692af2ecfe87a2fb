namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// The three members are separate choices: the container list alone, everything except it, or
	/// all of it.
	/// </summary>
	public enum SecurityTabRefresh : int
	{
		All,
		ContainerListOnly,
		AllExceptContainerList,

		// Names the security tab uses: Current and Parent reload the container list.
		Always = All,
		Current = All,
		Parent = ContainerListOnly,
		IfExpanding = AllExceptContainerList,
		Permissions = AllExceptContainerList
	}
}
