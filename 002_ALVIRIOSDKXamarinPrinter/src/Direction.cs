/*
 * Page-mode print directions for SetPageModeDirection, numbered 0 to 3 in declaration order.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum Direction
	{
		DIRECTION_LEFT_TO_RIGHT,
		DIRECTION_BOTTOM_TO_TOP,
		DIRECTION_RIGHT_TO_LEFT,
		DIRECTION_TOP_TO_BOTTOM,
	}
}
