using System;

namespace SolneLio.Common.UI.WizardFramework
{
	/// <summary>
	/// A page hosted by <see cref="WizardForm"/>.
	/// </summary>
	public interface IWizardPage
	{
		string ProceedReason { get; }

		bool CanProceed();

		void Activate();
	}
}
