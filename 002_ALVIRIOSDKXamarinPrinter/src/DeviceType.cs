/*
 * Discovery target kind: TYPE_PRINTER is 0 and TYPE_DISPLAY is 1.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum DeviceType
	{
		TYPE_PRINTER,
		TYPE_DISPLAY,
	}
}
