/*
 * Shared QR and PDF417 levels. QR members hold their letters' character codes and PDF417 members
 * hold 0 to 8, so the two groups never overlap.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum ErrorCorrection
	{
		QR_ERROR_CORRECTION_L = 'L',
		QR_ERROR_CORRECTION_M = 'M',
		QR_ERROR_CORRECTION_Q = 'Q',
		QR_ERROR_CORRECTION_H = 'H',
		PDF417_ERROR_CORRECTION_0 = 0,
		PDF417_ERROR_CORRECTION_1,
		PDF417_ERROR_CORRECTION_2,
		PDF417_ERROR_CORRECTION_3,
		PDF417_ERROR_CORRECTION_4,
		PDF417_ERROR_CORRECTION_5,
		PDF417_ERROR_CORRECTION_6,
		PDF417_ERROR_CORRECTION_7,
		PDF417_ERROR_CORRECTION_8
	}
}
