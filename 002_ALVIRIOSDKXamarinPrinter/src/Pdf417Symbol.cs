/*
 * PDF417 form: PDF417_STANDARD is 0 and PDF417_COMPACT is 1.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum Pdf417Symbol
	{
		PDF417_STANDARD,
		PDF417_COMPACT,
	}
}
