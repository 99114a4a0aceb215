/*
 * Feed targets for the FeedPosition method; FEED_CUTTER is 0.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum FeedPosition
	{
		FEED_CUTTER,
		FEED_NEXT_TOF,
	}
}
