using SolneLio.AA.Server.Management.Core;


using Infragistics.Win.UltraWinListView;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Our list view item that is bound to an event definition.
    /// </summary>
    public class AsmEventDefinitionListViewItem : AsmListViewItem
    {
        /// <summary>
        /// The event definition this list item shows; it may be null until assigned.
        /// </summary>
        private AsmEventDefinition _EventDefinition;


        public AsmEventDefinitionListViewItem() : base()
        {
			
		}

        public AsmEventDefinition EventDefinition
        {
            get { return _EventDefinition; }
            set { _EventDefinition = value; }
        }

        /// <summary>
        /// Suppresses check notifications while the definition list is being filled, so loading
        /// items does not act like user check changes.
        /// </summary>
        public override void OnCheckChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            // ignore check changes while the list of event definitions is loading
            if (!AsmShell.EventDefinitions.IsLoadingEventDefinitionList)
            {
                base.OnCheckChanged(sender, e);
            }
        }


    }
}
