using System;

namespace SolneLio.Common.UI.WizardFramework
{
	/// <summary>
	/// A page hosted by <see cref="WizardBase"/>. The page tells the wizard through StateChanged
	/// when the buttons it shows or enables change.
	/// </summary>
	public interface IWizardPageControl
	{
		WizardButtons EnabledButtons { get; }

		WizardButtons VisibleButtons { get; }

		string PageName { get; }

		string PageDescription { get; }

		string PageHelp { get; }

		void Activate();

		event EventHandler Activated;

		event PageStateChanged StateChanged;
	}
}
