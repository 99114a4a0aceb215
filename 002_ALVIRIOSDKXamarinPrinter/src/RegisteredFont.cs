/*
 * Font source for SetTemplateTextRegisteredFont; FONT_STANDARD is 0.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum RegisteredFont
	{
		FONT_STANDARD,
		FONT_OPTION,
	}
}
