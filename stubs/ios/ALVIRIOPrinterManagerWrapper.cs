// Stand-in for the printer maker's native iOS wrapper and the printer behind it (neither can be had
// here). A plain device: it keeps the connection state and its settings, refuses calls made while
// not connected (-21) and files that do not exist (-301), writes each accepted call with its
// arguments as one line to Log, answers status and responses from values a caller set, discovers
// the TCP printers in NetworkPrinters, and raises the delegate's callbacks when a caller changes
// its status or its scanner's state or data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ExternalAccessory;
using Foundation;

namespace ALVIRIOPrinterManagerWrapper
{
	public class ALVIRIOPrinterInfo : NSObject
	{
		public ALVIRIOPrinterInfo(string name, string mac, string ip)
		{
			Name = name;
			Mac = mac;
			Ip = ip;
		}

		public string Name { get; }

		public string Mac { get; }

		public string Ip { get; }
	}

	public class ALVIRIOPrinterManagerWrapperDelegate : NSObject
	{
		public virtual void DidStatusChange(ALVIRIOPrinterManagerWrapper printerManager, nint status) { }

		public virtual void DidBarcodeScannerChangedOnline(ALVIRIOPrinterManagerWrapper printerManagerWrapper) { }

		public virtual void DidBarcodeScannerChangedOffline(ALVIRIOPrinterManagerWrapper printerManagerWrapper) { }

		public virtual void DidBarcodeScannerReadData(ALVIRIOPrinterManagerWrapper printerManagerWrapper, NSData data) { }
	}

	public class ALVIRIOPrinterManagerWrapper : NSObject
	{
		private const nint PortTypeTcp = 2;

		public ALVIRIOPrinterManagerWrapper()
		{
			Current = this;
		}

		/// <summary>The TCP printers on the network, filled by a caller.</summary>
		public static List<ALVIRIOPrinterInfo> NetworkPrinters { get; } = new List<ALVIRIOPrinterInfo>();

		/// <summary>The wrapper created last, so a caller can reach the one a facade holds.</summary>
		public static ALVIRIOPrinterManagerWrapper Current { get; private set; }

		public List<string> Log { get; } = new List<string>();

		/// <summary>What GetStatus answers; ChangeStatus sets it and tells the delegate.</summary>
		public int[] Status { get; set; } = new int[0];

		/// <summary>What GetPrinterResponse and GetDisplayResponse answer, by response id.</summary>
		public Dictionary<int, object[]> PrinterResponses { get; } = new Dictionary<int, object[]>();

		public Dictionary<int, object[]> DisplayResponses { get; } = new Dictionary<int, object[]>();

		public ALVIRIOPrinterManagerWrapperDelegate Delegate { get; set; }

		public bool IsConnect { get; private set; }

		public nint PrinterModel { get; private set; }

		public nint PortType { get; private set; }

		public nint SendTimeout { get; set; }

		public nint ReceiveTimeout { get; set; }

		public nint InternationalCharacter { get; set; }

		public nint CodePage { get; set; }

		public nint SocketKeepingTime { get; set; }

		public NSObject[] FoundPrinter { get; private set; }

		public void ChangeStatus(params int[] status)
		{
			Status = status;
			Delegate?.DidStatusChange(this, status[0]);
		}

		public void ChangeScannerOnline(bool online)
		{
			if (online)
				Delegate?.DidBarcodeScannerChangedOnline(this);
			else
				Delegate?.DidBarcodeScannerChangedOffline(this);
		}

		public void ReadScannerData(byte[] data) => Delegate?.DidBarcodeScannerReadData(this, NSData.FromArray(data));

		private bool Accept(out NSError error, string call, params object[] args) => AcceptFile(null, out error, call, args);

		private bool AcceptFile(string fileName, out NSError error, string call, params object[] args)
		{
			if (!IsConnect)
				error = new NSError(-21, "Device is not connected to printer.");
			else if (fileName != null && !File.Exists(fileName))
				error = new NSError(-301, "File does not exist.");
			else
				error = null;
			if (error == null)
				Log.Add($"{call}({string.Join(", ", args)})");
			return error == null;
		}

		private static NSMutableArray Answer(IEnumerable values)
		{
			if (values == null)
				return null;
			var table = new NSMutableArray();
			foreach (var value in values)
				table.Add(NSObject.FromObject(value));
			return table;
		}

		public void Connect(nint printerModel, string name, nint portType, ref NSError error)
		{
			var known = portType == PortTypeTcp
				? NetworkPrinters.Exists(printer => printer.Ip == name)
				: Array.Exists(EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories, accessory => accessory.Name == name);
			if (!known)
			{
				error = new NSError(-12, "Failed to connect.");
				return;
			}
			IsConnect = true;
			PrinterModel = printerModel;
			PortType = portType;
			Accept(out error, nameof(Connect), printerModel, name, portType);
		}

		public void Disconnect(out NSError error)
		{
			if (Accept(out error, nameof(Disconnect)))
				IsConnect = false;
		}

		public void StartDiscoveryPrinter(nint deviceType, nint timeout, Action<NSObject[]> completion)
		{
			Log.Add($"{nameof(StartDiscoveryPrinter)}({deviceType}, {timeout})");
			FoundPrinter = NetworkPrinters.ToArray();
			completion(FoundPrinter);
		}

		public void CancelDiscoveryPrinter() => Log.Add($"{nameof(CancelDiscoveryPrinter)}()");

		public void GetStatus(out NSMutableArray respTable, out NSError error) =>
			respTable = Accept(out error, nameof(GetStatus)) ? Answer(Status) : null;

		public void GetPrinterResponse(nint responseId, NSObject param, out NSMutableArray respTable, out NSError error) =>
			respTable = Accept(out error, nameof(GetPrinterResponse), responseId, param) ? Answer(PrinterResponses.GetValueOrDefault((int)responseId)) : null;

		public void GetDisplayResponse(nint responseId, NSObject param, out NSMutableArray respTable, out NSError error) =>
			respTable = Accept(out error, nameof(GetDisplayResponse), responseId, param) ? Answer(DisplayResponses.GetValueOrDefault((int)responseId)) : null;

		public void CutPaper(CuttingMethod cuttingMethod, out NSError error) => Accept(out error, nameof(CutPaper), cuttingMethod);

		public void FeedPosition(FeedPosition feedPosition, out NSError error) => Accept(out error, nameof(FeedPosition), feedPosition);

		public void OpenDrawer(DrawerNum drawerNum, PulseWidth onOffTime, out NSError error) => Accept(out error, nameof(OpenDrawer), drawerNum, onOffTime);

		public void Buzzer(nint onTime, nint offTime, out NSError error) => Accept(out error, nameof(Buzzer), onTime, offTime);

		public void ExternalBuzzer(BuzzerPattern buzzerPattern, nint buzzerCount, out NSError error) => Accept(out error, nameof(ExternalBuzzer), buzzerPattern, buzzerCount);

		public void Abort(out NSError error) => Accept(out error, nameof(Abort));

		public void ResetPrinter(out NSError error) => Accept(out error, nameof(ResetPrinter));

		public void RegisterLogo(string fileName, string logoId, Dithering dithering, out NSError error) => AcceptFile(fileName, out error, nameof(RegisterLogo), fileName, logoId, dithering);

		public void UnregisterLogo(string logoId, out NSError error) => Accept(out error, nameof(UnregisterLogo), logoId);

		public void PrintLogo(string logoId, PrintAlignment alignment, out NSError error) => Accept(out error, nameof(PrintLogo), logoId, alignment);

		public void RegisterStyleSheet(string fileName, nint cssId, out NSError error) => AcceptFile(fileName, out error, nameof(RegisterStyleSheet), fileName, cssId);

		public void UnregisterStyleSheet(nint cssId, out NSError error) => Accept(out error, nameof(UnregisterStyleSheet), cssId);

		public void ControlTransaction(TransactionFunction control, out NSError error) => Accept(out error, nameof(ControlTransaction), control);

		public void Defragment(MemoryArea memoryArea, out NSError error) => Accept(out error, nameof(Defragment), memoryArea);

		public void InitializeMemoryArea(MemoryArea memoryArea, out NSError error) => Accept(out error, nameof(InitializeMemoryArea), memoryArea);

		public void RegisterUserDefinedCharacter(string fileName, out NSError error) => AcceptFile(fileName, out error, nameof(RegisterUserDefinedCharacter), fileName);

		public void UnregisterUserDefinedCharacter(out NSError error) => Accept(out error, nameof(UnregisterUserDefinedCharacter));

		public void RegisterOptionFont(nint startCode, nint endCode, nint width, nint height, string fileName, out NSError error) => AcceptFile(fileName, out error, nameof(RegisterOptionFont), startCode, endCode, width, height, fileName);

		public void UnregisterOptionFont(out NSError error) => Accept(out error, nameof(UnregisterOptionFont));

		public void ShowTemplate(nint time_ms, out NSError error) => Accept(out error, nameof(ShowTemplate), time_ms);

		public void ShowSlide(nint slideID, nint time_ms, out NSError error) => Accept(out error, nameof(ShowSlide), slideID, time_ms);

		public void EnterStandbyMode(out NSError error) => Accept(out error, nameof(EnterStandbyMode));

		public void ControlMacroRegistration(nint macroID, MacroRegistrationFunction control, out NSError error) => Accept(out error, nameof(ControlMacroRegistration), macroID, control);

		public void ExecuteMacro(nint macroID, nint repeatCount, out NSError error) => Accept(out error, nameof(ExecuteMacro), macroID, repeatCount);

		public void TurnOnScreen(bool isOn, out NSError error) => Accept(out error, nameof(TurnOnScreen), isOn);

		public void SelectTemplate(nint templateID, nint slideID, out NSError error) => Accept(out error, nameof(SelectTemplate), templateID, slideID);

		public void SelectTemplate(nint templateID, out NSError error) => Accept(out error, nameof(SelectTemplate), templateID);

		public void SetTemplateImageData(nint mapID, nint imageID, out NSError error) => Accept(out error, nameof(SetTemplateImageData), mapID, imageID);

		public void SelectTemplateTextObject(nint mapID, out NSError error) => Accept(out error, nameof(SelectTemplateTextObject), mapID);

		public void SetTemplateTextAlignment(PrintAlignment alignment, out NSError error) => Accept(out error, nameof(SetTemplateTextAlignment), alignment);

		public void SetTemplateTextLeftMargin(nint margin, out NSError error) => Accept(out error, nameof(SetTemplateTextLeftMargin), margin);

		public void SetTemplateTextLineSpacing(nint spacing, out NSError error) => Accept(out error, nameof(SetTemplateTextLineSpacing), spacing);

		public void SetTemplateTextBold(CharacterBold bold, out NSError error) => Accept(out error, nameof(SetTemplateTextBold), bold);

		public void SetTemplateTextUnderline(CharacterUnderline underline, out NSError error) => Accept(out error, nameof(SetTemplateTextUnderline), underline);

		public void SetTemplateTextSize(CharacterScale scale, out NSError error) => Accept(out error, nameof(SetTemplateTextSize), scale);

		public void SetTemplateTextFont(CharacterFont font, out NSError error) => Accept(out error, nameof(SetTemplateTextFont), font);

		public void SetTemplateTextRegisteredFont(RegisteredFont font, out NSError error) => Accept(out error, nameof(SetTemplateTextRegisteredFont), font);

		public void SetTemplateTextRightSpacing(nint spacing, out NSError error) => Accept(out error, nameof(SetTemplateTextRightSpacing), spacing);

		public void SetTemplateTextColor(nint color, out NSError error) => Accept(out error, nameof(SetTemplateTextColor), color);

		public void SetTemplateTextData(string text, out NSError error) => Accept(out error, nameof(SetTemplateTextData), text);

		public void SetTemplateBarcodeData(nint mapID, string text, out NSError error) => Accept(out error, nameof(SetTemplateBarcodeData), mapID, text);

		public void SetTemplateBarcodeData(nint mapID, NSData data, out NSError error) => Accept(out error, nameof(SetTemplateBarcodeData), mapID, data);

		public void SetTemplateQRCodeData(nint mapID, ModuleSize moduleSize, ErrorCorrection errorCorrection, QRDataMode mode, QRQuietZone quietZone, string text, out NSError error) =>
			Accept(out error, nameof(SetTemplateQRCodeData), mapID, moduleSize, errorCorrection, mode, quietZone, text);

		public void SetTemplateQRCodeData(nint mapID, ModuleSize moduleSize, ErrorCorrection errorCorrection, QRDataMode mode, QRQuietZone quietZone, NSData data, out NSError error) =>
			Accept(out error, nameof(SetTemplateQRCodeData), mapID, moduleSize, errorCorrection, mode, quietZone, data);

		public void SetTemplateQRCodeData(nint mapID, string text, out NSError error) => Accept(out error, nameof(SetTemplateQRCodeData), mapID, text);

		public void SetTemplateQRCodeData(nint mapID, NSData data, out NSError error) => Accept(out error, nameof(SetTemplateQRCodeData), mapID, data);

		public void RegisterTemplate(nint templateID, string label, string fileName, out NSError error) => AcceptFile(fileName, out error, nameof(RegisterTemplate), templateID, label, fileName);

		public void UnregisterTemplate(nint templateID, out NSError error) => Accept(out error, nameof(UnregisterTemplate), templateID);

		public void RegisterImageData(nint imageID, string label, string fileName, out NSError error) => AcceptFile(fileName, out error, nameof(RegisterImageData), imageID, label, fileName);

		public void UnregisterImageData(nint imageID, out NSError error) => Accept(out error, nameof(UnregisterImageData), imageID);

		public void RegisterSlideData(nint slideID, string label, string fileName, out NSError error) => AcceptFile(fileName, out error, nameof(RegisterSlideData), slideID, label, fileName);

		public void UnregisterSlideData(nint slideID, out NSError error) => Accept(out error, nameof(UnregisterSlideData), slideID);

		public void SendText(string text, out NSError error) => Accept(out error, nameof(SendText), text);

		public void SendTextEx(string text, CharacterBold bold, CharacterUnderline underline, CharacterReverse reverse, CharacterFont font, CharacterScale scale, PrintAlignment alignment, out NSError error) =>
			Accept(out error, nameof(SendTextEx), text, bold, underline, reverse, font, scale, alignment);

		public void SendTextEx(string text, CharacterBold bold, CharacterUnderline underline, CharacterReverse reverse, CharacterInversion inversion, CharacterFont font, CharacterScale scale, PrintAlignment alignment, out NSError error) =>
			Accept(out error, nameof(SendTextEx), text, bold, underline, reverse, inversion, font, scale, alignment);

		public void PrintBarcode(BarcodeSymbol symbol, string text, ModuleSize moduleSize, nint moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment, out NSError error) =>
			Accept(out error, nameof(PrintBarcode), symbol, text, moduleSize, moduleHeight, hriPosition, hriFont, alignment);

		public void PrintBarcode(BarcodeSymbol symbol, string text, ModuleSize moduleSize, nint moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment, NwRatio nwRatio, out NSError error) =>
			Accept(out error, nameof(PrintBarcode), symbol, text, moduleSize, moduleHeight, hriPosition, hriFont, alignment, nwRatio);

		public void PrintBarcode(BarcodeSymbol symbol, NSData data, ModuleSize moduleSize, nint moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment, out NSError error) =>
			Accept(out error, nameof(PrintBarcode), symbol, data, moduleSize, moduleHeight, hriPosition, hriFont, alignment);

		public void PrintPDF417(string text, ErrorCorrection errorCorrection, nint row, nint column, ModuleSize moduleSize, nint moduleHeight, PrintAlignment alignment, Pdf417Symbol symbol, out NSError error) =>
			Accept(out error, nameof(PrintPDF417), text, errorCorrection, row, column, moduleSize, moduleHeight, alignment, symbol);

		public void PrintQRcode(string text, ErrorCorrection errorCorrection, ModuleSize moduleSize, PrintAlignment alignment, QRModel model, out NSError error) =>
			Accept(out error, nameof(PrintQRcode), text, errorCorrection, moduleSize, alignment, model);

		public void PrintDataMatrix(string text, DataMatrixModule module, ModuleSize moduleSize, PrintAlignment alignment, out NSError error) =>
			Accept(out error, nameof(PrintDataMatrix), text, module, moduleSize, alignment);

		public void PrintMaxiCode(string text, MaxiCodeMode mode, PrintAlignment alignment, out NSError error) => Accept(out error, nameof(PrintMaxiCode), text, mode, alignment);

		public void PrintGS1DataBarStacked(string text, ModuleSize moduleSize, PrintAlignment alignment, out NSError error) => Accept(out error, nameof(PrintGS1DataBarStacked), text, moduleSize, alignment);

		public void PrintGS1DataBarStackedOmnidirectional(string text, nint moduleHeight, ModuleSize moduleSize, PrintAlignment alignment, out NSError error) =>
			Accept(out error, nameof(PrintGS1DataBarStackedOmnidirectional), text, moduleHeight, moduleSize, alignment);

		public void PrintGS1DataBarExpandedStacked(string text, nint column, ModuleSize moduleSize, PrintAlignment alignment, out NSError error) =>
			Accept(out error, nameof(PrintGS1DataBarExpandedStacked), text, column, moduleSize, alignment);

		public void PrintAztecCode(string text, nint layer, nint errorCorrection, ModuleSize moduleSize, AztecSymbol symbol, PrintAlignment alignment, out NSError error) =>
			Accept(out error, nameof(PrintAztecCode), text, layer, errorCorrection, moduleSize, symbol, alignment);

		public void SendBinary(NSData data, out NSError error) => Accept(out error, nameof(SendBinary), data);

		public void SendDataFile(string fileName, PrintAlignment alignment, Dithering dithering, out NSError error) => AcceptFile(fileName, out error, nameof(SendDataFile), fileName, alignment, dithering);

		public void EnterPageMode(out NSError error) => Accept(out error, nameof(EnterPageMode));

		public void ExitPageMode(out NSError error) => Accept(out error, nameof(ExitPageMode));

		public void SetPageModeArea(nint x, nint y, nint width, nint height, out NSError error) => Accept(out error, nameof(SetPageModeArea), x, y, width, height);

		public void SetPageModeDirection(Direction direction, out NSError error) => Accept(out error, nameof(SetPageModeDirection), direction);

		public void SetPageModeLineSpacing(nint lineSpacing, out NSError error) => Accept(out error, nameof(SetPageModeLineSpacing), lineSpacing);

		public void PrintPageMode(CuttingMethod cuttingMethod, out NSError error) => Accept(out error, nameof(PrintPageMode), cuttingMethod);

		public void PrintPageModeText(nint startX, nint startY, string text, out NSError error) => Accept(out error, nameof(PrintPageModeText), startX, startY, text);

		public void PrintPageModeTextEx(nint startX, nint startY, string text, CharacterBold bold, CharacterUnderline underline, CharacterReverse reverse, CharacterFont font, CharacterScale scale, out NSError error) =>
			Accept(out error, nameof(PrintPageModeTextEx), startX, startY, text, bold, underline, reverse, font, scale);

		public void PrintPageModeBarcode(nint startX, nint startY, BarcodeSymbol symbol, string text, ModuleSize moduleSize, nint moduleHeight, HriPosition hriPosition, CharacterFont hriFont, out NSError error) =>
			Accept(out error, nameof(PrintPageModeBarcode), startX, startY, symbol, text, moduleSize, moduleHeight, hriPosition, hriFont);

		public void PrintPageModeBarcode(nint startX, nint startY, BarcodeSymbol symbol, string text, ModuleSize moduleSize, nint moduleHeight, HriPosition hriPosition, CharacterFont hriFont, NwRatio nwRatio, out NSError error) =>
			Accept(out error, nameof(PrintPageModeBarcode), startX, startY, symbol, text, moduleSize, moduleHeight, hriPosition, hriFont, nwRatio);

		public void PrintPageModeBarcode(nint startX, nint startY, BarcodeSymbol symbol, NSData data, ModuleSize moduleSize, nint moduleHeight, HriPosition hriPosition, CharacterFont hriFont, out NSError error) =>
			Accept(out error, nameof(PrintPageModeBarcode), startX, startY, symbol, data, moduleSize, moduleHeight, hriPosition, hriFont);

		public void PrintPageModePDF417(nint startX, nint startY, string text, ErrorCorrection errorCorrection, nint row, nint column, ModuleSize moduleSize, nint moduleHeight, Pdf417Symbol symbol, out NSError error) =>
			Accept(out error, nameof(PrintPageModePDF417), startX, startY, text, errorCorrection, row, column, moduleSize, moduleHeight, symbol);

		public void PrintPageModeQRcode(nint startX, nint startY, string text, ErrorCorrection errorCorrection, ModuleSize moduleSize, QRModel model, out NSError error) =>
			Accept(out error, nameof(PrintPageModeQRcode), startX, startY, text, errorCorrection, moduleSize, model);

		public void PrintPageModeDataMatrix(nint startX, nint startY, string text, DataMatrixModule module, ModuleSize moduleSize, out NSError error) =>
			Accept(out error, nameof(PrintPageModeDataMatrix), startX, startY, text, module, moduleSize);

		public void PrintPageModeMaxiCode(nint startX, nint startY, string text, MaxiCodeMode mode, out NSError error) => Accept(out error, nameof(PrintPageModeMaxiCode), startX, startY, text, mode);

		public void PrintPageModeGS1DataBarStacked(nint startX, nint startY, string text, ModuleSize moduleSize, out NSError error) =>
			Accept(out error, nameof(PrintPageModeGS1DataBarStacked), startX, startY, text, moduleSize);

		public void PrintPageModeGS1DataBarStackedOmnidirectional(nint startX, nint startY, string text, nint moduleHeight, ModuleSize moduleSize, out NSError error) =>
			Accept(out error, nameof(PrintPageModeGS1DataBarStackedOmnidirectional), startX, startY, text, moduleHeight, moduleSize);

		public void PrintPageModeGS1DataBarExpandedStacked(nint startX, nint startY, string text, nint column, ModuleSize moduleSize, out NSError error) =>
			Accept(out error, nameof(PrintPageModeGS1DataBarExpandedStacked), startX, startY, text, column, moduleSize);

		public void PrintPageModeAztecCode(nint startX, nint startY, string text, nint layer, nint errorCorrection, ModuleSize moduleSize, AztecSymbol symbol, out NSError error) =>
			Accept(out error, nameof(PrintPageModeAztecCode), startX, startY, text, layer, errorCorrection, moduleSize, symbol);

		public void SendPageModeBinary(NSData data, out NSError error) => Accept(out error, nameof(SendPageModeBinary), data);

		public void PrintPageModeImageFile(nint startX, nint startY, string fileName, Dithering dithering, out NSError error) =>
			AcceptFile(fileName, out error, nameof(PrintPageModeImageFile), startX, startY, fileName, dithering);

		public void PrintPageModeRectangle(nint startX, nint startY, nint endX, nint endY, LineStyle lineStyle, out NSError error) =>
			Accept(out error, nameof(PrintPageModeRectangle), startX, startY, endX, endY, lineStyle);

		public void PrintPageModeLine(nint startX, nint startY, nint endX, nint endY, LineStyle lineStyle, out NSError error) =>
			Accept(out error, nameof(PrintPageModeLine), startX, startY, endX, endY, lineStyle);

		public void PrintPageModeLogo(nint startX, nint startY, string logoId, out NSError error) => Accept(out error, nameof(PrintPageModeLogo), startX, startY, logoId);
	}
}
