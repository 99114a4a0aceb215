/*
 * QR data modes for SetTemplateQRCodeData, numbered 0 to 4.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum QrDataMode
	{
		QRDATAMODE_NUMERIC,
		QRDATAMODE_ALPHANUMERIC,
		QRDATAMODE_8BITBYTE,
		QRDATAMODE_KANJI,
		QRDATAMODE_MIXTURE,
	}
}
