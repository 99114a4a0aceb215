/*
 * QR model selectors start at 1, so default(QrModel) is 0 and matches no name.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum QrModel
	{
		QR_MODEL_1 = 1,
		QR_MODEL_2,
	}
}
