using Infragistics.Win.UltraWinListView;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// An object that represents an AsmComputer but in a list view item format.
	/// </summary>
	public class AsmComputerListViewItem : AsmListViewItem
	{
		/// <summary>
		/// Null until a caller sets Computer; the parameterless constructor leaves it unset.
		/// </summary>
		private AsmComputer _Computer;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AsmComputerListViewItem()
		{
		}
		
		/// <summary>
		/// The AsmComputer object.
		/// </summary>
		public AsmComputer Computer
		{
			get{return _Computer;}
			set{_Computer = value;}
		}
	}
}
