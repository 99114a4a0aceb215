/*
 * Cut choices for CutPaper and PrintPageMode; CUT_NONE is 0, which is the default value.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum CuttingMethod
	{
		CUT_FULL = 65,
		CUT_PARTIAL = 66,
		CUT_NONE = 0
	}
}
