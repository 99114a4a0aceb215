/*
 * Drawer pulse settings for OpenDrawer, valued 1 to 8 in order. No member is 0, so the default
 * value matches no name.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum PulseWidth
	{
		ON_OFF_TIME_100 = 1,
		ON_OFF_TIME_200,
		ON_OFF_TIME_300,
		ON_OFF_TIME_400,
		ON_OFF_TIME_500,
		ON_OFF_TIME_600,
		ON_OFF_TIME_700,
		ON_OFF_TIME_800
	}
}
