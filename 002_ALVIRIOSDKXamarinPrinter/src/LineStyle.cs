/*
 * Line weights for page-mode rectangles and lines; LINESTYLE_THIN is 0.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum LineStyle
	{
		LINESTYLE_THIN,
		LINESTYLE_MEDIUM,
		LINESTYLE_THICK,
	}
}
