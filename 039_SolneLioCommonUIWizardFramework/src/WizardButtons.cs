using System;

namespace SolneLio.Common.UI.WizardFramework
{
	[Flags]
	public enum WizardButtons
	{
		None = 0,
		Back = 1,
		Next = 2,
		Finish = 4,
		Cancel = 8,
		Help = 16,
		SaveAs = 32
	}
}
