/*
 * Values are selector indices, not page numbers: CODE_PAGE_850 is 2, and CODE_PAGE_1251 follows 45
 * as 46.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum CodePage
	{
		CODE_PAGE_437,
		CODE_PAGE_KATAKANA,
		CODE_PAGE_850,
		CODE_PAGE_860,
		CODE_PAGE_863,
		CODE_PAGE_865,
		CODE_PAGE_857 = 13,
		CODE_PAGE_737,
		CODE_PAGE_1252 = 16,
		CODE_PAGE_866,
		CODE_PAGE_852,
		CODE_PAGE_858,
		CODE_PAGE_855 = 34,
		CODE_PAGE_864 = 37,
		CODE_PAGE_1250 = 45,
		CODE_PAGE_1251,
		CODE_PAGE_1253,
		CODE_PAGE_1254,
	}
}
