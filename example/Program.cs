// Runs both parts of the SDK over the stand-ins in stubs/: the host's part (accessories, printers on
// the network, the printer's status) is filled in here, the rest is the SDK's.
using System;
using ALVIRIO.SDK.Xamarin.Printer;
using Com.Velrevio.Sdk.Thermalprinter;
using ExternalAccessory;
using Toolkit;
using PrinterInfo = ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterInfo;
using Wrapper = ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterManagerWrapper;
using ToolkitException = Com.Velrevio.Sdk.Thermalprinter.PrinterException;

EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories = new[] { new EAAccessory("MP-B30", "AA:BB:CC:DD:EE:FF", "com.alvirio-ps.siieap") };
Wrapper.NetworkPrinters.Add(new PrinterInfo("RP-E10", "00:11:22:33:44:55", "127.0.0.1"));

// iOS: PrinterManager over the native wrapper.
var printer = new PrinterManager(null);
var device = Wrapper.Current;
printer.StartDiscoveryDevice(DeviceType.TYPE_PRINTER, PortType.PORT_TYPE_TCP, 3000, () => Console.WriteLine("Discovery finished."));
var found = printer.GetFoundDevice()[0];
Console.WriteLine($"Found {found.DeviceName} at {found.IpAddress}");
printer.Connect(DeviceModel.DEVICE_MODEL_RP_E10, found);
printer.SendText("Hello, printer");
printer.PrintBarcode(BarcodeSymbol.BARCODE_CODE128, "12345678", ModuleSize.BARCODE_MODULE_WIDTH_3, PrinterManager.BARCODE_HEIGHT_DEFAULT,
	HriPosition.HRI_POSITION_BELOW, CharacterFont.FONT_A, PrintAlignment.ALIGNMENT_CENTER);
printer.PrintQRcode("https://example.com", ErrorCorrection.QR_ERROR_CORRECTION_M, ModuleSize.QR_MODULE_SIZE_4, PrintAlignment.ALIGNMENT_CENTER, QrModel.QR_MODEL_2);
printer.CutPaper(CuttingMethod.CUT_PARTIAL);
device.Status = new[] { 0 };
printer.GetStatus(out var status);
Console.WriteLine($"Status: {status[0]}");
printer.SetStatusChangedEventHandler(value => Console.WriteLine($"Status changed: {value}"));
device.ChangeStatus(8);
printer.Disconnect();
Console.WriteLine("Printer log:");
foreach (var line in device.Log)
	Console.WriteLine("  " + line);

// Android: the toolkit's discovery tells a managed listener, and the toolkit's exception.
var listener = new Listener();
new PrinterDiscovery(listener).Finish();
Console.WriteLine($"PrinterEvent received, EventType {listener.Received.EventType}");
try {
	throw new ToolkitException(ToolkitException.ErrorDeviceNotConnected, PrinterConstants.DeviceNotConnectedToPrinter);
} catch (ToolkitException e) {
	Console.WriteLine($"Toolkit PrinterException {e.ErrorCode}: {e.Message}");
}

class Listener : Java.Lang.Object, IPrinterListener
{
	public PrinterEvent Received;

	public void FinishEvent(PrinterEvent p0) => Received = p0;
}
