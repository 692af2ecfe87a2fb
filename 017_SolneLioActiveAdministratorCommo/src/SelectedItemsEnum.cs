namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// DontCare is 0 and places no limit on how many items are selected.
	/// </summary>
	public enum SelectedItemsEnum : int
	{
		DontCare,
		ExactlyOneRequired,
		ExactlyTwoRequired,
		/// <summary>
		/// Unlike ExactlyTwoRequired, this also accepts more than two selections.
		/// </summary>
		TwoOrMoreRequired,

		// Names the GPO history tab uses for the requirements above.
		SelectedItems_None = DontCare,
		SelectedItems_Single = ExactlyOneRequired,
		SelectedItems_Two = ExactlyTwoRequired,
		SelectedItems_Multiple = TwoOrMoreRequired,
		First = DontCare,
		FromEvent = ExactlyOneRequired,
		All = TwoOrMoreRequired,
	}
}
