/*
 * An action whose execution does no other work than setting Successful to true.
 */
using System.ComponentModel;


namespace SolneLio.AA.ServerManagement {
	public partial class AsmRefreshSelectedDomainControllerAction : AsmAction {
		public AsmRefreshSelectedDomainControllerAction() {
			InitializeComponent();
		}
		public AsmRefreshSelectedDomainControllerAction(IContainer container) {
			// Adding itself to the container means this action is disposed along with the
			// container's other components.
			container.Add(this);
			InitializeComponent();
		}

		protected override void ExecuteCore() {
			Successful = true;
		}
	}
}
