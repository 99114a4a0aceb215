/*
 * The single memory area target for Defragment and InitializeMemoryArea, with value 0.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum MemoryArea
	{
		MEMORY_DISPLAY_USERMEMORY,
	}
}
