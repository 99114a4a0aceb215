/*
 * Reverse toggle for text output; REVERSE_CANCEL is 0, which is the default value.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum CharacterReverse
	{
		REVERSE_CANCEL,
		REVERSE,
	}
}
