// Stand-in for the printer maker's native wrapper's enums (not available outside iOS). The facade
// casts to them by value, so only ModuleSize, which it maps by name, names its members.
namespace ALVIRIOPrinterManagerWrapper
{
	public enum AztecSymbol : long { }
	public enum BarcodeSymbol : long { }
	public enum BuzzerPattern : long { }
	public enum CharacterBold : long { }
	public enum CharacterFont : long { }
	public enum CharacterInversion : long { }
	public enum CharacterReverse : long { }
	public enum CharacterScale : long { }
	public enum CharacterUnderline : long { }
	public enum CuttingMethod : long { }
	public enum DataMatrixModule : long { }
	public enum Direction : long { }
	public enum Dithering : long { }
	public enum DrawerNum : long { }
	public enum ErrorCorrection : long { }
	public enum FeedPosition : long { }
	public enum HriPosition : long { }
	public enum LineStyle : long { }
	public enum MacroRegistrationFunction : long { }
	public enum MaxiCodeMode : long { }
	public enum MemoryArea : long { }
	public enum NwRatio : long { }
	public enum Pdf417Symbol : long { }
	public enum PrintAlignment : long { }
	public enum PulseWidth : long { }
	public enum QRDataMode : long { }
	public enum QRModel : long { }
	public enum QRQuietZone : long { }
	public enum RegisteredFont : long { }
	public enum TransactionFunction : long { }

	public enum ModuleSize : long
	{
		BARCODE_MODULE_WIDTH_2,
		BARCODE_MODULE_WIDTH_3,
		BARCODE_MODULE_WIDTH_4,
		BARCODE_MODULE_WIDTH_5,
		BARCODE_MODULE_WIDTH_6,
		PDF417_MODULE_WIDTH_2,
		PDF417_MODULE_WIDTH_3,
		PDF417_MODULE_WIDTH_4,
		PDF417_MODULE_WIDTH_5,
		PDF417_MODULE_WIDTH_6,
		PDF417_MODULE_WIDTH_7,
		PDF417_MODULE_WIDTH_8,
		QR_MODULE_SIZE_2,
		QR_MODULE_SIZE_3,
		QR_MODULE_SIZE_4,
		QR_MODULE_SIZE_5,
		QR_MODULE_SIZE_6,
		QR_MODULE_SIZE_7,
		QR_MODULE_SIZE_8,
		QR_MODULE_SIZE_9,
		QR_MODULE_SIZE_10,
		QR_MODULE_SIZE_11,
		QR_MODULE_SIZE_12,
		QR_MODULE_SIZE_13,
		QR_MODULE_SIZE_14,
		QR_MODULE_SIZE_15,
		QR_MODULE_SIZE_16,
		DATAMATRIX_MODULE_SIZE_2,
		DATAMATRIX_MODULE_SIZE_3,
		DATAMATRIX_MODULE_SIZE_4,
		DATAMATRIX_MODULE_SIZE_5,
		DATAMATRIX_MODULE_SIZE_6,
		DATAMATRIX_MODULE_SIZE_7,
		DATAMATRIX_MODULE_SIZE_8,
		DATAMATRIX_MODULE_SIZE_9,
		DATAMATRIX_MODULE_SIZE_10,
		DATAMATRIX_MODULE_SIZE_11,
		DATAMATRIX_MODULE_SIZE_12,
		DATAMATRIX_MODULE_SIZE_13,
		DATAMATRIX_MODULE_SIZE_14,
		DATAMATRIX_MODULE_SIZE_15,
		DATAMATRIX_MODULE_SIZE_16,
		GS1DATABAR_MODULE_SIZE_2,
		GS1DATABAR_MODULE_SIZE_3,
		GS1DATABAR_MODULE_SIZE_4,
		GS1DATABAR_MODULE_SIZE_5,
		GS1DATABAR_MODULE_SIZE_6,
		GS1DATABAR_MODULE_SIZE_7,
		GS1DATABAR_MODULE_SIZE_8,
		GS1DATABAR_MODULE_SIZE_9,
		GS1DATABAR_MODULE_SIZE_10,
		GS1DATABAR_MODULE_SIZE_11,
		GS1DATABAR_MODULE_SIZE_12,
		GS1DATABAR_MODULE_SIZE_13,
		GS1DATABAR_MODULE_SIZE_14,
		GS1DATABAR_MODULE_SIZE_15,
		GS1DATABAR_MODULE_SIZE_16,
		AZTECCODE_MODULE_SIZE_2,
		AZTECCODE_MODULE_SIZE_3,
		AZTECCODE_MODULE_SIZE_4,
		AZTECCODE_MODULE_SIZE_5,
		AZTECCODE_MODULE_SIZE_6,
		AZTECCODE_MODULE_SIZE_7,
		AZTECCODE_MODULE_SIZE_8,
		AZTECCODE_MODULE_SIZE_9,
		AZTECCODE_MODULE_SIZE_10,
		AZTECCODE_MODULE_SIZE_11,
		AZTECCODE_MODULE_SIZE_12,
		AZTECCODE_MODULE_SIZE_13,
		AZTECCODE_MODULE_SIZE_14,
		AZTECCODE_MODULE_SIZE_15,
		AZTECCODE_MODULE_SIZE_16,
	}
}
