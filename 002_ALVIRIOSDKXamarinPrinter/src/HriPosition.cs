/*
 * Placement of barcode HRI text; HRI_NONE is 0, which is the default value.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum HriPosition
	{
		HRI_NONE,
		HRI_POSITION_ABOVE,
		HRI_POSITION_BELOW,
		HRI_POSITION_ABOVE_BELOW,
	}
}
