/*
 * Transport choices for Connect and discovery: Bluetooth is 0, USB is 1 and TCP is 2.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum PortType
	{
		PORT_TYPE_BLUETOOTH,
		PORT_TYPE_USB,
		PORT_TYPE_TCP,
	}
}
