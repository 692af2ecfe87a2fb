using System;

namespace SolneLio.Common.UI.WizardFramework
{
	public delegate void PageStateChanged(object sender, PageStateChangedEventArgs e);

	public delegate void PageAddedEvent(object sender, WizardPageCollectionEventArgs e);

	public delegate void PageRemovedEvent(object sender, WizardPageCollectionEventArgs e);
}
