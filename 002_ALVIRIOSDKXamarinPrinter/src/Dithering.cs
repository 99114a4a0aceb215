/*
 * Image dithering choice; DITHERING_DISABLE is 0, which is the default value.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum Dithering
	{
		DITHERING_DISABLE,
		DITHERING_ERRORDIFFUSION,
	}
}
