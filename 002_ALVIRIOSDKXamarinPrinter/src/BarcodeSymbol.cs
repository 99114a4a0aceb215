/*
 * Barcode symbology codes for PrintBarcode. The EAN and JAN names share the values 2, 3 and 22, so
 * any of these values cannot be traced back to a single name.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum BarcodeSymbol
	{
		BARCODE_UPC_A = 0,
		BARCODE_UPC_E = 1,
		BARCODE_EAN13 = 2,
		BARCODE_JAN13 = 2,
		BARCODE_EAN8 = 3,
		BARCODE_JAN8 = 3,
		BARCODE_CODE39 = 4,
		BARCODE_CODE93 = 72,
		BARCODE_CODE128 = 73,
		BARCODE_ITF = 5,
		BARCODE_CODABAR = 6,
		BARCODE_EAN13_ADDON = 22,
		BARCODE_JAN13_ADDON = 22,
		BARCODE_GS1_OMNI_DIRECTIONAL = 75,
		BARCODE_GS1_TRUNCATED = 76,
		BARCODE_GS1_LIMITED = 77,
		BARCODE_GS1_EXPANDED = 78
	}
}
