/*
 * Two Aztec symbol choices for PrintAztecCode: AZTECCODE_FULLRANGE is 0 and AZTECCODE_COMPACT is
 * 1.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum AztecSymbol
	{
		AZTECCODE_FULLRANGE,
		AZTECCODE_COMPACT,
	}
}
