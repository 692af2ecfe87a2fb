// Stand-in for the licensing library SWLS2: the creatable class of CLicense.
namespace SWLS2
{
	public class CLicenseClass : CLicense
	{
	}
}
