/*
 * Font selection for text and HRI; FONT_A is 0, which is the default value.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum CharacterFont
	{
		FONT_A,
		FONT_B,
	}
}
