/*
 * Query kinds for GetPrinterResponse, numbered 0 to 5 in declaration order.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum PrinterResponseId
	{
		PRINTER_RESPONSE_REQUEST,
		PRINTER_RESPONSE_USER_AREA,
		PRINTER_RESPONSE_ARRANGE_USER_AREA,
		PRINTER_RESPONSE_NV_GRAPHICS,
		PRINTER_RESPONSE_KEY_CODE,
		PRINTER_RESPONSE_BATTERY_STATUS,
	}
}
