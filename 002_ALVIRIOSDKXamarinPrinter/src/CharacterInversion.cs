/*
 * Inversion toggle, used by only one SendTextEx overload; INVERSION_CANCEL is 0.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum CharacterInversion
	{
		INVERSION_CANCEL,
		INVERSION,
	}
}
