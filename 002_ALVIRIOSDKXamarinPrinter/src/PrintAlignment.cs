/*
 * Horizontal alignment for output; ALIGNMENT_LEFT is 0, which is the default value.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum PrintAlignment
	{
		ALIGNMENT_LEFT,
		ALIGNMENT_CENTER,
		ALIGNMENT_RIGHT,
	}
}
