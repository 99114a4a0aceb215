/*
 * Underline modes: UNDERLINE_CANCEL is 0, and the two underline settings are 1 and 2.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum CharacterUnderline
	{
		UNDERLINE_CANCEL,
		UNDERLINE_1,
		UNDERLINE_2,
	}
}
