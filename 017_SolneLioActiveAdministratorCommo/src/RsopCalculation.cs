/*
 * Caption text for the two modeling runs, one over user GPOs and one over computer GPOs.
 */
namespace SolneLio.Active_Administrator.Common
{
	public struct RsopCalculation
	{
		// Rsop Calculation
		public const string ResultantSetofUserGPOs		= "Modeling of User GPOs";
		public const string ResultantSetofComputerGPOs	= "Modeling of Computer GPOs";

    }
}
