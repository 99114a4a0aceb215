/*
 * Declares what a printer or customer-display manager offers: event-handler registration,
 * connection and discovery, immediate text, barcode and image output, display template and slide
 * control, and page-mode composition. Callers choose symbologies, fonts, scales, alignment and
 * cutting through the enums of this namespace. IsConnect, DeviceModel and PortType expose
 * connection state, while SendTimeout, ReceiveTimeout and SocketKeepingTime are read-write
 * settings. The interface carries no access modifier, so it is internal to the assembly. Only
 * signatures are fixed here, and each implementation decides call order and failure behaviour.
 */
using System;

namespace ALVIRIO.SDK.Xamarin.Printer
{
	interface IPrinterManager
	{
		/// <summary>
		/// Each setter takes one delegate: status changes arrive as an int, scanner reads as a byte
		/// array, and the online and offline notices carry no data.
		/// </summary>
		void SetStatusChangedEventHandler(Action<int> statusChangedEventHandler);
		void SetBarcodeScannerReadDataEventHandler(Action<byte[]> barcodeScannerReadDataEventHandler);
		void SetBarcodeScannerChangedOnlineEventHandler(Action barcodeScannerChangedOnlineEventHandler);
		void SetBarcodeScannerChangedOfflineEventHandler(Action barcodeScannerChangedOfflineEventHandler);

		/// <summary>
		/// A connection opens either from a DeviceInfo, such as an entry from GetFoundDevice, or
		/// from a port type plus a string parameter whose format the signature does not fix.
		/// </summary>
		void Connect(DeviceModel deviceModel, DeviceInfo deviceInfo);
		void Connect(DeviceModel deviceModel, PortType portType, string param);
		void Disconnect();
		void CutPaper(CuttingMethod cuttingMethod);
		void OpenDrawer(DrawerNum drawerNum, PulseWidth onOffTime);
		void Buzzer(int onTime, int offTime);
		void ExternalBuzzer(BuzzerPattern buzzerPattern, int buzzerCount);
		/// <summary>
		/// Status is delivered through an out int array instead of a return value.
		/// </summary>
		void GetStatus(out int[] buf);
		void Abort();
		void RegisterLogo(String fileName, string logoId, Dithering dithering);
		void UnregisterLogo(string logoId);
		void RegisterStyleSheet(string fileName, int cssId);
		void UnregisterStyleSheet(int cssId);
		void ResetPrinter();
		/// <summary>
		/// PrinterResponseId picks the kind of response, param is typed object so any extra
		/// argument passes untyped, and the caller chooses the element type T of the out array at
		/// the call site.
		/// </summary>
		void GetPrinterResponse<T>(PrinterResponseId responseId, object param, out T[] response);

		/// <summary>
		/// Discovery takes a timeout and a completion callback. GetFoundDevice returns the
		/// DeviceInfo array that Connect(DeviceModel, DeviceInfo) accepts.
		/// </summary>
		void StartDiscoveryDevice(DeviceType deviceType, PortType portType, int timeout, Action completion);
		void CancelDiscoveryDevice();
		DeviceInfo[] GetFoundDevice();

		void SendText(string text);
		/// <summary>
		/// The two SendTextEx overloads differ only by the CharacterInversion argument.
		/// default(...) of each formatting enum gives its CANCEL member, FONT_A,
		/// VERTICAL_1_HORIZONTAL_1 or ALIGNMENT_LEFT.
		/// </summary>
		void SendTextEx(string text, CharacterBold bold, CharacterUnderline underline, CharacterReverse reverse, CharacterFont font, CharacterScale scale, PrintAlignment alignment);
		void SendTextEx(string text, CharacterBold bold, CharacterUnderline underline, CharacterReverse reverse, CharacterInversion inversion, CharacterFont font, CharacterScale scale, PrintAlignment alignment);
		/// <summary>
		/// Barcode data is passed as text, with or without an NwRatio, or as raw bytes. NwRatio has
		/// no member at 0, so its default value matches no name.
		/// </summary>
		void PrintBarcode(BarcodeSymbol barcodeSymbol, string text, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment);
		void PrintBarcode(BarcodeSymbol barcodeSymbol, string text, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment, NwRatio nwRatio);
		void PrintBarcode(BarcodeSymbol barcodeSymbol, byte[] data, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment);
		/// <summary>
		/// PDF417 and QR share the ErrorCorrection enum, so the parameter type alone does not keep
		/// a QR level out of PrintPDF417.
		/// </summary>
		void PrintPDF417(string text, ErrorCorrection errorCorrection, int row, int column, ModuleSize moduleSize, int moduleHeight, PrintAlignment alignment, Pdf417Symbol pdf417Symbol);
		void PrintQRcode(string text, ErrorCorrection errorCorrection, ModuleSize moduleSize, PrintAlignment alignment, QrModel model);
		void PrintDataMatrix(string text, DataMatrixModule dataMatrixModule, ModuleSize moduleSize, PrintAlignment alignment);
		void PrintMaxiCode(string text, MaxiCodeMode maxiCodeMode, PrintAlignment alignment);
		void PrintGS1DataBarStacked(string text, ModuleSize moduleSize, PrintAlignment alignment);
		void PrintGS1DataBarStackedOmnidirectional(string text, int moduleHeight, ModuleSize moduleSize, PrintAlignment alignment);
		void PrintGS1DataBarExpandedStacked(string text, int column, ModuleSize moduleSize, PrintAlignment alignment);
		void SendBinary(byte[] data);
		void SendDataFile(string fileName, PrintAlignment alignment, Dithering dithering);
		void PrintLogo(string logoId, PrintAlignment alignment);
		/// <summary>
		/// Aztec layer and error correction are plain ints, not the ErrorCorrection enum.
		/// </summary>
		void PrintAztecCode(string text, int layer, int errorCorrection, ModuleSize moduleSize, AztecSymbol aztecSymbol, PrintAlignment alignment);
		/// <summary>
		/// This method shares its name with its enum parameter type. In a type position C# looks up
		/// only types, so the parameter still names the enum. The same holds for the
		/// InternationalCharacter and CodePage properties below.
		/// </summary>
		void FeedPosition(FeedPosition feedPosition);

		int SendTimeout { get; set; }
		int ReceiveTimeout { get; set; }
		InternationalCharacter InternationalCharacter { get; set; }
		CodePage CodePage { get; set; }
		DeviceModel DeviceModel { get; }
		PortType PortType { get; }
		Boolean IsConnect { get; }
		int SocketKeepingTime { get; set; }

		/// <summary>
		/// The display operations that follow cover transactions, memory maintenance, templates,
		/// slides, macros and registered resources, and most take integer IDs.
		/// </summary>
		void ControlTransaction(TransactionFunction control);
		void Defragment(MemoryArea memoryArea);
		void InitializeMemoryArea(MemoryArea memoryArea);
		void ShowTemplate(int time_ms);
		void ShowSlide(int slideID, int time_ms);
		void EnterStandbyMode();
		void ExecuteMacro(int macroID, int repeatCount);
		void TurnOnScreen(bool isOn);
		/// <summary>
		/// SelectTemplate can be called with or without a slide ID.
		/// </summary>
		void SelectTemplate(int templateID, int slideID);
		void SelectTemplate(int templateID);
		void SetTemplateImageData(int mapID, int imageID);
		void SelectTemplateTextObject(int mapID);
		void SetTemplateTextAlignment(PrintAlignment alignment);
		void SetTemplateTextLeftMargin(int margin);
		void SetTemplateTextLineSpacing(int spacing);
		void SetTemplateTextBold(CharacterBold bold);
		void SetTemplateTextUnderline(CharacterUnderline underline);
		void SetTemplateTextSize(CharacterScale scale);
		void SetTemplateTextFont(CharacterFont font);
		void SetTemplateTextRegisteredFont(RegisteredFont font);
		void SetTemplateTextRightSpacing(int spacing);
		void SetTemplateTextColor(int color);
		void SetTemplateTextData(string text);
		void SetTemplateBarcodeData(int mapID, string text);
		void SetTemplateBarcodeData(int mapID, byte[] data);
		/// <summary>
		/// The four SetTemplateQRCodeData overloads take text or bytes. Each comes in a form with
		/// module size, error correction, data mode and quiet zone, and in a form with only a map
		/// ID.
		/// </summary>
		void SetTemplateQRCodeData(int mapID, ModuleSize moduleSize, ErrorCorrection errorCorrection, QrDataMode mode, QrQuietZone qrQuietZone, string text);
		void SetTemplateQRCodeData(int mapID, string text);
		void SetTemplateQRCodeData(int mapID, ModuleSize moduleSize, ErrorCorrection errorCorrection, QrDataMode mode, QrQuietZone qrQuietZone, byte[] data);
		void SetTemplateQRCodeData(int mapID, byte[] data);
		void RegisterTemplate(int templateID, string label, string fileName);
		void UnregisterTemplate(int templateID);
		void RegisterImageData(int imageID, string label, string fileName);
		void UnregisterImageData(int imageID);
		void RegisterSlideData(int slideID, string label, string fileName);
		void UnregisterSlideData(int slideID);
		void RegisterUserDefinedCharacter(string fileName);
		void UnregisterUserDefinedCharacter();
		void RegisterOptionFont(int startCode, int endCode, int width, int height, string fileName);
		void UnregisterOptionFont();
		void ControlMacroRegistration(int macroID, MacroRegistrationFunction control);
		/// <summary>
		/// Display counterpart of GetPrinterResponse, keyed by DisplayResponseId, with the same
		/// untyped param and a caller-chosen element type.
		/// </summary>
		void GetDisplayResponse<T>(DisplayResponseId responseId, object param, out T[] response);

		/// <summary>
		/// Page-mode methods mirror the immediate print methods but take startX and startY and drop
		/// PrintAlignment. Page-mode text has no inversion overload, and PrintPageMode takes a
		/// CuttingMethod in which CUT_NONE is 0.
		/// </summary>
		void EnterPageMode();
		void ExitPageMode();
		void SetPageModeArea(int x, int y, int width, int height);
		void SetPageModeDirection(Direction direction);
		void SetPageModeLineSpacing(int lineSpacing);
		void PrintPageMode(CuttingMethod cuttingMethod);
		void PrintPageModeText(int startX, int startY, string text);
		void PrintPageModeTextEx(int startX, int startY, string text, CharacterBold bold, CharacterUnderline underline, CharacterReverse reverse, CharacterFont font, CharacterScale scale);
		void PrintPageModeBarcode(int startX, int startY, BarcodeSymbol barcodeSymbol, string text, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont);
		void PrintPageModeBarcode(int startX, int startY, BarcodeSymbol barcodeSymbol, string text, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont, NwRatio nwRatio);
		void PrintPageModeBarcode(int startX, int startY, BarcodeSymbol barcodeSymbol, byte[] data, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont);
		void PrintPageModePDF417(int startX, int startY, string text, ErrorCorrection errorCorrection, int row, int column, ModuleSize moduleSize, int moduleHeight, Pdf417Symbol pdf417Symbol);
		void PrintPageModeQRcode(int startX, int startY, string text, ErrorCorrection errorCorrection, ModuleSize moduleSize, QrModel model);
		void PrintPageModeDataMatrix(int startX, int startY, string text, DataMatrixModule dataMatrixModule, ModuleSize moduleSize);
		void PrintPageModeMaxiCode(int startX, int startY, string text, MaxiCodeMode maxiCodeMode);
		void PrintPageModeGS1DataBarStacked(int startX, int startY, string text, ModuleSize moduleSize);
		void PrintPageModeGS1DataBarStackedOmnidirectional(int startX, int startY, string text, int moduleHeight, ModuleSize moduleSize);
		void PrintPageModeGS1DataBarExpandedStacked(int startX, int startY, string text, int column, ModuleSize moduleSize);
		void SendPageModeBinary(byte[] data);
		void PrintPageModeImageFile(int startX, int startY, string fileName, Dithering dithering);
		void PrintPageModeRectangle(int startX, int startY, int endX, int endY, LineStyle lineStyle);
		void PrintPageModeLine(int startX, int startY, int endX, int endY, LineStyle lineStyle);
		void PrintPageModeLogo(int startX, int startY, string logoId);
		void PrintPageModeAztecCode(int startX, int startY, string text, int layer, int errorCorrection, ModuleSize moduleSize, AztecSymbol aztecSymbol);
	}
}
