/*
 * Bar ratio selectors at 11, 12 and 13; no member is 0.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum NwRatio
	{
		NWRATIO_1TO2 = 11,
		NWRATIO_1TO2_5,
		NWRATIO_1TO3,
	}
}
