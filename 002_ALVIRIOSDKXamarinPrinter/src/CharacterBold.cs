/*
 * Bold toggle for text output; BOLD_CANCEL is 0, which is the default value.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum CharacterBold
	{
		BOLD_CANCEL,
		BOLD,
	}
}
