/*
 * Drawer selector for OpenDrawer, either 1 or 2; no member is 0.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum DrawerNum
	{
		DRAWER_1 = 1,
		DRAWER_2 = 2
	}
}
