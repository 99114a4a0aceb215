/*
 * Quiet zone setting for template QR codes; QRQUIETZONE_EXIST is 0, which is the default value.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum QrQuietZone
	{
		QRQUIETZONE_EXIST,
		QRQUIETZONE_NONE,
	}
}
