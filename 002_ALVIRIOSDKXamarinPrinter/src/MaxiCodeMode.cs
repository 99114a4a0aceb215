/*
 * The MaxiCode modes named 2 to 5 have the values 0 to 3.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum MaxiCodeMode
	{
		MAXI_CODE_2,
		MAXI_CODE_3,
		MAXI_CODE_4,
		MAXI_CODE_5,
	}
}
