using System;
using System.IO;
using System.Linq;
using ALVIRIO.SDK.Xamarin.Printer;
using ExternalAccessory;
using Xunit;
using PrinterInfo = ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterInfo;
using Wrapper = ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterManagerWrapper;

// The stand-in printers and accessories are shared by every PrinterManager, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Printer.Tests
{
	public class PrinterManagerTests : IDisposable
	{
		/// <summary>
		/// An accessory must list this protocol string to count as a printer, so the Scanner (other
		/// protocol) and the Headset (no protocol) set up below never appear in discovery.
		/// </summary>
		private const string Protocol = "com.alvirio-ps.siieap";
		/// <summary>
		/// xUnit builds a new instance of this class for every test, so each test gets its own
		/// PrinterManager with default properties and no connection.
		/// </summary>
		private readonly PrinterManager printer = new PrinterManager(null);
		/// <summary>
		/// Field initializers run in order, so this is read after printer is built. Assertions such
		/// as Assert.Empty(device.Log) expect its log to hold only this test's calls.
		/// </summary>
		private readonly Wrapper device = Wrapper.Current;
		/// <summary>
		/// GetTempFileName creates an empty file, so calls that take a path find it. The
		/// file-not-found test appends .missing to get a path that does not exist.
		/// </summary>
		private readonly string file = Path.GetTempFileName();

		public PrinterManagerTests()
		{
			// The four accessories cover the discovery filters: MP-B30 has a MAC and the protocol
			// (Bluetooth), RP-D10 has the protocol but a null MAC (USB), and the other two lack
			// the protocol.
			EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories = new[]
			{
				new EAAccessory("Scanner", "11:22:33:44:55:66", "com.other"),
				new EAAccessory("Headset", "22:33:44:55:66:77"),
				new EAAccessory("MP-B30", "AA:BB:CC:DD:EE:FF", Protocol),
				new EAAccessory("RP-D10", null, Protocol),
			};
			Wrapper.NetworkPrinters.Clear();
			Wrapper.NetworkPrinters.Add(new PrinterInfo("RP-E10", "00:11:22:33:44:55", "127.0.0.1"));
		}

		/// <summary>
		/// xUnit calls Dispose once per test instance, so each test's temp file is removed.
		/// </summary>
		public void Dispose() => File.Delete(file);

		/// <summary>Connects over TCP and returns the log from here on.</summary>
		private Func<string[]> Connect()
		{
			printer.Connect(DeviceModel.DEVICE_MODEL_RP_E10, PortType.PORT_TYPE_TCP, "127.0.0.1");
			// The count is taken after Connect, so the Connect entry itself is left out.
			// Skip(start) runs each time the returned function is called, so it sees every later
			// call rather than a snapshot.
			var start = device.Log.Count;
			return () => device.Log.Skip(start).ToArray();
		}

		/// <summary>
		/// Assert.Throws needs exactly PrinterException, not a subclass, and fails if nothing is
		/// thrown. The code is compared through HResult, where the exception carries it.
		/// </summary>
		private static void AssertFails(int code, Action call) => Assert.Equal(code, Assert.Throws<PrinterException>(call).HResult);

		[Fact]
		public void PropertiesReadBackWhatWasSetAndTheConnection()
		{
			// These are set before any connection, and the assertions after Connect show that the
			// values survive it.
			printer.SendTimeout = 5000;
			printer.ReceiveTimeout = 6000;
			printer.InternationalCharacter = InternationalCharacter.COUNTRY_JAPAN;
			printer.CodePage = CodePage.CODE_PAGE_857;
			printer.SocketKeepingTime = 1000;
			Assert.False(printer.IsConnect);

			printer.Connect(DeviceModel.DEVICE_MODEL_MP_B30, PortType.PORT_TYPE_TCP, "127.0.0.1");

			Assert.Equal((5000, 6000, 1000), (printer.SendTimeout, printer.ReceiveTimeout, printer.SocketKeepingTime));
			Assert.Equal(InternationalCharacter.COUNTRY_JAPAN, printer.InternationalCharacter);
			Assert.Equal(CodePage.CODE_PAGE_857, printer.CodePage);
			Assert.Equal(DeviceModel.DEVICE_MODEL_MP_B30, printer.DeviceModel);
			Assert.Equal(PortType.PORT_TYPE_TCP, printer.PortType);
			Assert.True(printer.IsConnect);
		}

		[Fact]
		public void DiscoveryFindsTcpPrintersAndTheConnectedAccessories()
		{
			var completed = 0;
			// completed counts finish callbacks across all four searches. The final check shows
			// that the first three each call back.
			printer.StartDiscoveryDevice(DeviceType.TYPE_PRINTER, PortType.PORT_TYPE_TCP, 3000, () => completed++);
			// GetFoundDevice holds only the latest search's results. Otherwise Single would fail
			// on the later searches, which would still list this TCP printer.
			var tcp = Assert.Single(printer.GetFoundDevice());
			Assert.Equal(("RP-E10", "00:11:22:33:44:55", "127.0.0.1"), (tcp.DeviceName, tcp.MacAddress, tcp.IpAddress));

			printer.StartDiscoveryDevice(DeviceType.TYPE_PRINTER, PortType.PORT_TYPE_BLUETOOTH, 3000, () => completed++);
			// Only MP-B30 qualifies, since it has both the protocol and a MAC. RP-D10 has the
			// protocol but no MAC, and the other two lack the protocol.
			var bluetooth = Assert.Single(printer.GetFoundDevice());
			Assert.Equal((PortType.PORT_TYPE_BLUETOOTH, "MP-B30", "AA:BB:CC:DD:EE:FF"), (bluetooth.PortType, bluetooth.DeviceName, bluetooth.BluetoothAddress));

			printer.StartDiscoveryDevice(DeviceType.TYPE_PRINTER, PortType.PORT_TYPE_USB, 3000, () => completed++);
			// The USB search is the reverse: RP-D10 qualifies because it has the protocol and a
			// null MAC.
			var usb = Assert.Single(printer.GetFoundDevice());
			Assert.Equal((PortType.PORT_TYPE_USB, "RP-D10"), (usb.PortType, usb.DeviceName));

			printer.StartDiscoveryDevice(DeviceType.TYPE_DISPLAY, PortType.PORT_TYPE_TCP, 3000, () => completed++);
			printer.CancelDiscoveryDevice();
			// There are three callbacks for four starts, because the display search adds none by
			// the time of this check.
			Assert.Equal(3, completed);
			// Only the TCP search and the cancel are logged, so the Bluetooth and USB searches are
			// answered from the accessory list without calling the wrapper.
			Assert.Equal(new[] { "StartDiscoveryPrinter(1, 3000)", "CancelDiscoveryPrinter()" }, device.Log);
		}

		[Fact]
		public void ConnectsByDeviceInfoOrPortAndDisconnects()
		{
			// These are the same printers as in discovery, given as DeviceInfo. The log shows that
			// TCP passes the IP address to the wrapper, while Bluetooth and USB pass the
			// accessory's name.
			printer.Connect(DeviceModel.DEVICE_MODEL_RP_E10, new DeviceInfo(PortType.PORT_TYPE_TCP, "RP-E10", "00:11:22:33:44:55", "127.0.0.1"));
			printer.Disconnect();
			printer.Connect(DeviceModel.DEVICE_MODEL_MP_B30, new DeviceInfo(PortType.PORT_TYPE_BLUETOOTH, "MP-B30", "AA:BB:CC:DD:EE:FF", true));
			printer.Disconnect();
			// A lower-case address still finds the MP-B30 accessory, whose address is upper case,
			// so the address match ignores case.
			printer.Connect(DeviceModel.DEVICE_MODEL_MP_B30, PortType.PORT_TYPE_BLUETOOTH, "aa:bb:cc:dd:ee:ff");
			printer.Disconnect();
			// A USB connect does not match the address: the one USB accessory, RP-D10, is
			// connected even though the address is "ignored".
			printer.Connect(DeviceModel.DEVICE_MODEL_RP_D10, PortType.PORT_TYPE_USB, "ignored");
			Assert.True(printer.IsConnect);
			printer.Disconnect();
			Assert.False(printer.IsConnect);
			// An accessory may report its address in lower case; the same address still connects it.
			EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories = new[] { new EAAccessory("MP-B20", "aa:bb:cc:dd:ee:01", Protocol) };
			printer.Connect(DeviceModel.DEVICE_MODEL_MP_B20, PortType.PORT_TYPE_BLUETOOTH, "aa:bb:cc:dd:ee:01");

			// Each Connect entry is followed by its Disconnect, and one PrinterManager reconnects
			// repeatedly without being rebuilt.
			Assert.Equal(new[]
			{
				"Connect(291, 127.0.0.1, 2)", "Disconnect()",
				"Connect(302, MP-B30, 0)", "Disconnect()",
				"Connect(302, MP-B30, 0)", "Disconnect()",
				"Connect(295, RP-D10, 1)", "Disconnect()",
				"Connect(298, MP-B20, 0)",
			}, device.Log);
		}

		[Fact]
		public void ConnectRefusesWhatItCannotReach()
		{
			// None of the refusals below reaches the log, as the empty-log check at the end shows.
			// They cover a null DeviceInfo, a Bluetooth address no accessory has, a TCP address
			// other than the one network printer, and USB with no accessories.
			AssertFails(-9999, () => printer.Connect(DeviceModel.DEVICE_MODEL_RP_E10, null));
			AssertFails(-1, () => printer.Connect(DeviceModel.DEVICE_MODEL_MP_B30, PortType.PORT_TYPE_BLUETOOTH, "01:02:03:04:05:06"));
			var refused = Assert.Throws<PrinterException>(() => printer.Connect(DeviceModel.DEVICE_MODEL_RP_E10, PortType.PORT_TYPE_TCP, "127.0.0.2"));
			// The refusal carries a description in Message as well as the code in HResult.
			Assert.Equal((-12, "Failed to connect."), (refused.HResult, refused.Message));

			// Clearing the accessory list removes RP-D10, so USB has nothing to connect to.
			EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories = new EAAccessory[0];
			AssertFails(-1, () => printer.Connect(DeviceModel.DEVICE_MODEL_RP_D10, PortType.PORT_TYPE_USB, ""));
			Assert.False(printer.IsConnect);
			Assert.Empty(device.Log);
		}

		[Fact]
		public void PrintsText()
		{
			var log = Connect();
			printer.SendText("Hello");
			printer.SendTextEx("Hi", CharacterBold.BOLD, CharacterUnderline.UNDERLINE_2, CharacterReverse.REVERSE, CharacterFont.FONT_B,
				CharacterScale.VERTICAL_2_HORIZONTAL_3, PrintAlignment.ALIGNMENT_RIGHT);
			printer.SendTextEx("Hi", CharacterBold.BOLD, CharacterUnderline.UNDERLINE_2, CharacterReverse.REVERSE, CharacterInversion.INVERSION,
				CharacterFont.FONT_B, CharacterScale.VERTICAL_2_HORIZONTAL_3, PrintAlignment.ALIGNMENT_RIGHT);

			// The stub's native enums have no named members, so their values print as numbers,
			// while ModuleSize prints by name. The overload with CharacterInversion logs one more
			// value, placed before the font.
			Assert.Equal(new[] { "SendText(Hello)", "SendTextEx(Hi, 1, 2, 1, 1, 33, 2)", "SendTextEx(Hi, 1, 2, 1, 1, 1, 33, 2)" }, log());
		}

		[Fact]
		public void PrintsBarcodes()
		{
			var log = Connect();
			// BARCODE_HEIGHT_DEFAULT reaches the wrapper as 162, the value the first expected
			// entry shows.
			printer.PrintBarcode(BarcodeSymbol.BARCODE_CODE128, "12345", ModuleSize.BARCODE_MODULE_WIDTH_3, PrinterManager.BARCODE_HEIGHT_DEFAULT,
				HriPosition.HRI_POSITION_BELOW, CharacterFont.FONT_A, PrintAlignment.ALIGNMENT_CENTER);
			printer.PrintBarcode(BarcodeSymbol.BARCODE_CODE39, "ABC", ModuleSize.BARCODE_MODULE_WIDTH_2, 100,
				HriPosition.HRI_NONE, CharacterFont.FONT_B, PrintAlignment.ALIGNMENT_LEFT, NwRatio.NWRATIO_1TO3);
			// Byte data is logged as dash-separated hex, so { 0x31, 0x32 } appears as 31-32.
			printer.PrintBarcode(BarcodeSymbol.BARCODE_ITF, new byte[] { 0x31, 0x32 }, ModuleSize.BARCODE_MODULE_WIDTH_6, 80,
				HriPosition.HRI_POSITION_ABOVE_BELOW, CharacterFont.FONT_B, PrintAlignment.ALIGNMENT_RIGHT);

			// Only the CODE39 call passes an NwRatio, and only its entry has an eighth value.
			Assert.Equal(new[]
			{
				"PrintBarcode(73, 12345, BARCODE_MODULE_WIDTH_3, 162, 2, 0, 1)",
				"PrintBarcode(4, ABC, BARCODE_MODULE_WIDTH_2, 100, 0, 1, 0, 13)",
				"PrintBarcode(5, 31-32, BARCODE_MODULE_WIDTH_6, 80, 3, 1, 2)",
			}, log());
		}

		[Fact]
		public void PrintsTwoDimensionalCodes()
		{
			var log = Connect();
			// The AUTO row and column constants go through as 0 and 0, and
			// PDF417_MODULE_HEIGHT_DEFAULT as 10, as the first expected entry shows.
			printer.PrintPDF417("P", ErrorCorrection.PDF417_ERROR_CORRECTION_2, PrinterManager.PDF417_ROW_AUTO, PrinterManager.PDF417_COLUMN_AUTO,
				ModuleSize.PDF417_MODULE_WIDTH_3, PrinterManager.PDF417_MODULE_HEIGHT_DEFAULT, PrintAlignment.ALIGNMENT_LEFT, Pdf417Symbol.PDF417_COMPACT);
			printer.PrintQRcode("Q", ErrorCorrection.QR_ERROR_CORRECTION_M, ModuleSize.QR_MODULE_SIZE_4, PrintAlignment.ALIGNMENT_CENTER, QrModel.QR_MODEL_2);
			printer.PrintDataMatrix("D", DataMatrixModule.DATA_MATRIX_16_16, ModuleSize.DATAMATRIX_MODULE_SIZE_5, PrintAlignment.ALIGNMENT_RIGHT);
			printer.PrintMaxiCode("M", MaxiCodeMode.MAXI_CODE_4, PrintAlignment.ALIGNMENT_CENTER);
			printer.PrintGS1DataBarStacked("G1", ModuleSize.GS1DATABAR_MODULE_SIZE_2, PrintAlignment.ALIGNMENT_LEFT);
			printer.PrintGS1DataBarStackedOmnidirectional("G2", 40, ModuleSize.GS1DATABAR_MODULE_SIZE_7, PrintAlignment.ALIGNMENT_CENTER);
			printer.PrintGS1DataBarExpandedStacked("G3", 4, ModuleSize.GS1DATABAR_MODULE_SIZE_16, PrintAlignment.ALIGNMENT_RIGHT);
			printer.PrintAztecCode("A", 5, 23, ModuleSize.AZTECCODE_MODULE_SIZE_9, AztecSymbol.AZTECCODE_COMPACT, PrintAlignment.ALIGNMENT_CENTER);

			Assert.Equal(new[]
			{
				"PrintPDF417(P, 2, 0, 0, PDF417_MODULE_WIDTH_3, 10, 0, 1)",
				"PrintQRcode(Q, 77, QR_MODULE_SIZE_4, 1, 2)",
				"PrintDataMatrix(D, 4, DATAMATRIX_MODULE_SIZE_5, 2)",
				"PrintMaxiCode(M, 2, 1)",
				"PrintGS1DataBarStacked(G1, GS1DATABAR_MODULE_SIZE_2, 0)",
				"PrintGS1DataBarStackedOmnidirectional(G2, 40, GS1DATABAR_MODULE_SIZE_7, 1)",
				"PrintGS1DataBarExpandedStacked(G3, 4, GS1DATABAR_MODULE_SIZE_16, 2)",
				"PrintAztecCode(A, 5, 23, AZTECCODE_MODULE_SIZE_9, 1, 1)",
			}, log());
		}

		[Fact]
		public void SendsRawDataFilesAndLogos()
		{
			var log = Connect();
			// The two-byte command logs as 1B-40. File paths are logged as passed, so the expected
			// entries interpolate the same temp path.
			printer.SendBinary(new byte[] { 0x1B, 0x40 });
			printer.SendDataFile(file, PrintAlignment.ALIGNMENT_CENTER, Dithering.DITHERING_ERRORDIFFUSION);
			// The logo is registered from the temp file under the key L1, then printed and removed
			// by that key.
			printer.RegisterLogo(file, "L1", Dithering.DITHERING_DISABLE);
			printer.PrintLogo("L1", PrintAlignment.ALIGNMENT_RIGHT);
			printer.UnregisterLogo("L1");

			Assert.Equal(new[] { "SendBinary(1B-40)", $"SendDataFile({file}, 1, 1)", $"RegisterLogo({file}, L1, 0)", "PrintLogo(L1, 2)", "UnregisterLogo(L1)" }, log());
		}

		[Fact]
		public void DrivesPaperAndPeripherals()
		{
			var log = Connect();
			// Each call gives one log entry in the same order, with enum arguments as numbers and
			// Buzzer's two ints unchanged.
			printer.CutPaper(CuttingMethod.CUT_PARTIAL);
			printer.FeedPosition(FeedPosition.FEED_NEXT_TOF);
			printer.OpenDrawer(DrawerNum.DRAWER_2, PulseWidth.ON_OFF_TIME_300);
			printer.Buzzer(100, 200);
			printer.ExternalBuzzer(BuzzerPattern.BUZZER_PATTERN_3, 4);
			printer.Abort();
			printer.ResetPrinter();

			Assert.Equal(new[] { "CutPaper(66)", "FeedPosition(1)", "OpenDrawer(2, 3)", "Buzzer(100, 200)", "ExternalBuzzer(2, 4)", "Abort()", "ResetPrinter()" }, log());
		}

		[Fact]
		public void ReportsStatusAtOnceAndOnEachChangeUntilDisconnect()
		{
			// Handlers can only be set while connected, so before Connect this fails with -21.
			AssertFails(-21, () => printer.SetStatusChangedEventHandler(_ => { }));
			Connect();
			device.Status = new[] { 3, 7 };
			printer.GetStatus(out var status);
			Assert.Equal(new[] { 3, 7 }, status);

			var seen = new System.Collections.Generic.List<int>();
			// Registering reports a status at once, so 3 is first in seen before any change is
			// made.
			printer.SetStatusChangedEventHandler(seen.Add);
			device.ChangeStatus(5);
			// Disconnect detaches the handler, so the change to 9 after it is not heard.
			printer.Disconnect();
			device.ChangeStatus(9);

			Assert.Equal(new[] { 3, 5 }, seen);
		}

		[Fact]
		public void GetStatusFailsOnAnEmptyAnswer()
		{
			Connect();
			// This test's wrapper has no Status set. An empty answer is a failure (-1) rather than
			// an empty array.
			AssertFails(-1, () => printer.GetStatus(out _));
		}

		[Fact]
		public void ReportsBarcodeScannerEvents()
		{
			// This fails with -21 before connecting, the same as the status handler.
			AssertFails(-21, () => printer.SetBarcodeScannerReadDataEventHandler(_ => { }));
			Connect();
			var seen = new System.Collections.Generic.List<string>();
			printer.SetBarcodeScannerChangedOfflineEventHandler(() => seen.Add("offline"));
			printer.SetBarcodeScannerChangedOnlineEventHandler(() => seen.Add("online"));
			printer.SetBarcodeScannerReadDataEventHandler(data => seen.Add(BitConverter.ToString(data)));
			device.ChangeScannerOnline(true);
			device.ReadScannerData(new byte[] { 0x34, 0x39 });
			device.ChangeScannerOnline(false);
			printer.Disconnect();
			device.ChangeScannerOnline(true);

			// The expected list has two "offline" entries before the first change, so registering
			// the handlers reports the scanner's starting offline state. The read data appears as
			// 34-39, and the change after Disconnect adds nothing.
			Assert.Equal(new[] { "offline", "offline", "online", "34-39", "offline" }, seen);
		}

		[Fact]
		public void ReadsPrinterResponses()
		{
			var log = Connect();
			// Canned answers are keyed by the response id's int value. An id with no entry gets no
			// answer, as the -1 case in the next test shows.
			device.PrinterResponses[(int)PrinterResponseId.PRINTER_RESPONSE_REQUEST] = new object[] { 1, 2 };
			device.PrinterResponses[(int)PrinterResponseId.PRINTER_RESPONSE_KEY_CODE] = new object[] { "K1" };
			device.PrinterResponses[(int)PrinterResponseId.PRINTER_RESPONSE_BATTERY_STATUS] = new object[] { PrinterManager.BATTERY_STATUS_LOW };

			// An int parameter is logged in hex as one byte (0x41 as 41), a string as it is, and
			// null as empty. The out array's type picks the overload.
			printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_REQUEST, 0x41, out int[] request);
			printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_KEY_CODE, "K", out string[] keys);
			printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_BATTERY_STATUS, null, out int[] battery);

			Assert.Equal(new[] { 1, 2 }, request);
			Assert.Equal(new[] { "K1" }, keys);
			Assert.Equal(new[] { PrinterManager.BATTERY_STATUS_LOW }, battery);
			Assert.Equal(new[] { "GetPrinterResponse(0, 41)", "GetPrinterResponse(4, K)", "GetPrinterResponse(5, )" }, log());
		}

		[Fact]
		public void PrinterResponseRefusesWrongParametersAndTypesBeforeSending()
		{
			var log = Connect();
			// Each call here is refused with -9999 before reaching the wrapper. REQUEST takes only
			// an int from 0 to 0xFF, so "A", 0x100 and -1 fail, as does asking it for a string[].
			// The KEY_CODE call with null and int[] and the USER_AREA call with string[] are
			// refused as well.
			AssertFails(-9999, () => printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_REQUEST, "A", out int[] _));
			AssertFails(-9999, () => printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_REQUEST, 0x100, out int[] _));
			AssertFails(-9999, () => printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_REQUEST, -1, out int[] _));
			AssertFails(-9999, () => printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_REQUEST, 1, out string[] _));
			AssertFails(-9999, () => printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_KEY_CODE, null, out int[] _));
			AssertFails(-9999, () => printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_USER_AREA, null, out string[] _));
			Assert.Empty(log());
			// A request that the printer leaves unanswered.
			AssertFails(-1, () => printer.GetPrinterResponse(PrinterResponseId.PRINTER_RESPONSE_USER_AREA, null, out int[] _));
		}

		[Fact]
		public void PrintsInPageMode()
		{
			var log = Connect();
			// Each page mode call becomes one log entry in order, with coordinates and sizes
			// unchanged and enums as numbers.
			printer.EnterPageMode();
			printer.SetPageModeArea(0, 0, 576, 400);
			printer.SetPageModeDirection(Direction.DIRECTION_RIGHT_TO_LEFT);
			printer.SetPageModeLineSpacing(30);
			printer.PrintPageModeText(10, 20, "T");
			printer.PrintPageModeTextEx(10, 40, "TX", CharacterBold.BOLD, CharacterUnderline.UNDERLINE_1, CharacterReverse.REVERSE_CANCEL,
				CharacterFont.FONT_B, CharacterScale.VERTICAL_4_HORIZONTAL_8);
			printer.PrintPageModeBarcode(0, 60, BarcodeSymbol.BARCODE_EAN13, "490", ModuleSize.BARCODE_MODULE_WIDTH_4, 50, HriPosition.HRI_NONE, CharacterFont.FONT_A);
			// CODABAR with an NwRatio adds a ninth value to its entry, as the NwRatio overload of
			// PrintBarcode adds one.
			printer.PrintPageModeBarcode(0, 120, BarcodeSymbol.BARCODE_CODABAR, "A1B", ModuleSize.BARCODE_MODULE_WIDTH_5, 50, HriPosition.HRI_POSITION_ABOVE,
				CharacterFont.FONT_B, NwRatio.NWRATIO_1TO2);
			// A single byte logs as 30, with no dash.
			printer.PrintPageModeBarcode(0, 180, BarcodeSymbol.BARCODE_UPC_A, new byte[] { 0x30 }, ModuleSize.BARCODE_MODULE_WIDTH_2, 40,
				HriPosition.HRI_POSITION_BELOW, CharacterFont.FONT_A);
			printer.PrintPageModePDF417(0, 200, "P", ErrorCorrection.PDF417_ERROR_CORRECTION_1, 3, 4, ModuleSize.PDF417_MODULE_WIDTH_8, 12, Pdf417Symbol.PDF417_STANDARD);
			printer.PrintPageModeQRcode(0, 220, "Q", ErrorCorrection.QR_ERROR_CORRECTION_H, ModuleSize.QR_MODULE_SIZE_16, QrModel.QR_MODEL_1);
			printer.PrintPageModeDataMatrix(0, 240, "D", DataMatrixModule.DATA_MATRIX_AUTO, ModuleSize.DATAMATRIX_MODULE_SIZE_2);
			printer.PrintPageModeMaxiCode(0, 260, "M", MaxiCodeMode.MAXI_CODE_5);
			printer.PrintPageModeGS1DataBarStacked(0, 280, "G1", ModuleSize.GS1DATABAR_MODULE_SIZE_3);
			printer.PrintPageModeGS1DataBarStackedOmnidirectional(0, 300, "G2", 33, ModuleSize.GS1DATABAR_MODULE_SIZE_4);
			printer.PrintPageModeGS1DataBarExpandedStacked(0, 320, "G3", 2, ModuleSize.GS1DATABAR_MODULE_SIZE_5);
			printer.PrintPageModeAztecCode(0, 340, "A", 3, 50, ModuleSize.AZTECCODE_MODULE_SIZE_2, AztecSymbol.AZTECCODE_FULLRANGE);
			printer.SendPageModeBinary(new byte[] { 0x0A });
			printer.PrintPageModeImageFile(5, 6, file, Dithering.DITHERING_ERRORDIFFUSION);
			printer.PrintPageModeRectangle(1, 2, 3, 4, LineStyle.LINESTYLE_THICK);
			printer.PrintPageModeLine(5, 6, 7, 8, LineStyle.LINESTYLE_MEDIUM);
			printer.PrintPageModeLogo(9, 10, "L1");
			printer.PrintPageMode(CuttingMethod.CUT_FULL);
			printer.ExitPageMode();

			Assert.Equal(new[]
			{
				"EnterPageMode()",
				"SetPageModeArea(0, 0, 576, 400)",
				"SetPageModeDirection(2)",
				"SetPageModeLineSpacing(30)",
				"PrintPageModeText(10, 20, T)",
				"PrintPageModeTextEx(10, 40, TX, 1, 1, 0, 1, 115)",
				"PrintPageModeBarcode(0, 60, 2, 490, BARCODE_MODULE_WIDTH_4, 50, 0, 0)",
				"PrintPageModeBarcode(0, 120, 6, A1B, BARCODE_MODULE_WIDTH_5, 50, 1, 1, 11)",
				"PrintPageModeBarcode(0, 180, 0, 30, BARCODE_MODULE_WIDTH_2, 40, 2, 0)",
				"PrintPageModePDF417(0, 200, P, 1, 3, 4, PDF417_MODULE_WIDTH_8, 12, 0)",
				"PrintPageModeQRcode(0, 220, Q, 72, QR_MODULE_SIZE_16, 1)",
				"PrintPageModeDataMatrix(0, 240, D, 0, DATAMATRIX_MODULE_SIZE_2)",
				"PrintPageModeMaxiCode(0, 260, M, 3)",
				"PrintPageModeGS1DataBarStacked(0, 280, G1, GS1DATABAR_MODULE_SIZE_3)",
				"PrintPageModeGS1DataBarStackedOmnidirectional(0, 300, G2, 33, GS1DATABAR_MODULE_SIZE_4)",
				"PrintPageModeGS1DataBarExpandedStacked(0, 320, G3, 2, GS1DATABAR_MODULE_SIZE_5)",
				"PrintPageModeAztecCode(0, 340, A, 3, 50, AZTECCODE_MODULE_SIZE_2, 0)",
				"SendPageModeBinary(0A)",
				$"PrintPageModeImageFile(5, 6, {file}, 1)",
				"PrintPageModeRectangle(1, 2, 3, 4, 2)",
				"PrintPageModeLine(5, 6, 7, 8, 1)",
				"PrintPageModeLogo(9, 10, L1)",
				"PrintPageMode(65)",
				"ExitPageMode()",
			}, log());
		}

		[Fact]
		public void ManagesMemoryTransactionsAndRegisteredData()
		{
			var log = Connect();
			printer.ControlTransaction(TransactionFunction.TRANSACTION_PRINT);
			printer.Defragment(MemoryArea.MEMORY_DISPLAY_USERMEMORY);
			printer.InitializeMemoryArea(MemoryArea.MEMORY_DISPLAY_USERMEMORY);
			printer.RegisterStyleSheet(file, 3);
			printer.UnregisterStyleSheet(3);
			printer.RegisterUserDefinedCharacter(file);
			printer.UnregisterUserDefinedCharacter();
			// The character range 0x20 to 0x7E is logged in decimal, as 32 and 126.
			printer.RegisterOptionFont(0x20, 0x7E, 12, 24, file);
			printer.UnregisterOptionFont();

			Assert.Equal(new[]
			{
				"ControlTransaction(2)", "Defragment(0)", "InitializeMemoryArea(0)",
				$"RegisterStyleSheet({file}, 3)", "UnregisterStyleSheet(3)",
				$"RegisterUserDefinedCharacter({file})", "UnregisterUserDefinedCharacter()",
				$"RegisterOptionFont(32, 126, 12, 24, {file})", "UnregisterOptionFont()",
			}, log());
		}

		[Fact]
		public void DrivesTheCustomerDisplay()
		{
			var log = Connect();
			// Each display call is checked only as a forwarded call, giving one log entry in
			// order.
			printer.RegisterTemplate(1, "menu", file);
			printer.RegisterImageData(2, "logo", file);
			printer.RegisterSlideData(3, "show", file);
			printer.SelectTemplate(1);
			printer.SelectTemplate(1, 3);
			printer.SelectTemplateTextObject(4);
			printer.SetTemplateTextAlignment(PrintAlignment.ALIGNMENT_CENTER);
			printer.SetTemplateTextLeftMargin(8);
			printer.SetTemplateTextLineSpacing(2);
			printer.SetTemplateTextBold(CharacterBold.BOLD);
			printer.SetTemplateTextUnderline(CharacterUnderline.UNDERLINE_2);
			printer.SetTemplateTextSize(CharacterScale.VERTICAL_2_HORIZONTAL_2);
			printer.SetTemplateTextFont(CharacterFont.FONT_B);
			printer.SetTemplateTextRegisteredFont(RegisteredFont.FONT_OPTION);
			printer.SetTemplateTextRightSpacing(3);
			// The colour logs in decimal: 0xFF0000 is 255 × 65536 = 16711680.
			printer.SetTemplateTextColor(0xFF0000);
			printer.SetTemplateTextData("Coffee 2.50");
			printer.SetTemplateImageData(5, 2);
			printer.SetTemplateBarcodeData(6, "123");
			printer.SetTemplateBarcodeData(6, new byte[] { 0x31 });
			// The QR overloads with options log module size, error correction, data mode and quiet
			// zone before the data. The two short overloads log only the object number and the
			// data, with bytes in hex (0x42 as 42).
			printer.SetTemplateQRCodeData(7, ModuleSize.QR_MODULE_SIZE_3, ErrorCorrection.QR_ERROR_CORRECTION_Q, QrDataMode.QRDATAMODE_8BITBYTE, QrQuietZone.QRQUIETZONE_NONE, "url");
			printer.SetTemplateQRCodeData(7, ModuleSize.QR_MODULE_SIZE_5, ErrorCorrection.QR_ERROR_CORRECTION_L, QrDataMode.QRDATAMODE_MIXTURE, QrQuietZone.QRQUIETZONE_EXIST, new byte[] { 0x41 });
			printer.SetTemplateQRCodeData(7, "plain");
			printer.SetTemplateQRCodeData(7, new byte[] { 0x42 });
			printer.ShowTemplate(3000);
			printer.ShowSlide(3, 1500);
			printer.ControlMacroRegistration(1, MacroRegistrationFunction.MACRO_REGISTRATION_START);
			printer.ExecuteMacro(1, 2);
			printer.EnterStandbyMode();
			// false logs as False, the bool's ToString form.
			printer.TurnOnScreen(false);
			printer.UnregisterTemplate(1);
			printer.UnregisterImageData(2);
			printer.UnregisterSlideData(3);

			Assert.Equal(new[]
			{
				$"RegisterTemplate(1, menu, {file})", $"RegisterImageData(2, logo, {file})", $"RegisterSlideData(3, show, {file})",
				"SelectTemplate(1)", "SelectTemplate(1, 3)", "SelectTemplateTextObject(4)",
				"SetTemplateTextAlignment(1)", "SetTemplateTextLeftMargin(8)", "SetTemplateTextLineSpacing(2)", "SetTemplateTextBold(1)",
				"SetTemplateTextUnderline(2)", "SetTemplateTextSize(17)", "SetTemplateTextFont(1)", "SetTemplateTextRegisteredFont(1)",
				"SetTemplateTextRightSpacing(3)", "SetTemplateTextColor(16711680)", "SetTemplateTextData(Coffee 2.50)",
				"SetTemplateImageData(5, 2)", "SetTemplateBarcodeData(6, 123)", "SetTemplateBarcodeData(6, 31)",
				"SetTemplateQRCodeData(7, QR_MODULE_SIZE_3, 81, 2, 1, url)", "SetTemplateQRCodeData(7, QR_MODULE_SIZE_5, 76, 4, 0, 41)",
				"SetTemplateQRCodeData(7, plain)", "SetTemplateQRCodeData(7, 42)",
				"ShowTemplate(3000)", "ShowSlide(3, 1500)", "ControlMacroRegistration(1, 0)", "ExecuteMacro(1, 2)",
				"EnterStandbyMode()", "TurnOnScreen(False)", "UnregisterTemplate(1)", "UnregisterImageData(2)", "UnregisterSlideData(3)",
			}, log());
		}

		[Fact]
		public void ReadsDisplayResponses()
		{
			var log = Connect();
			// Display answers are canned the same way, keyed by the DisplayResponseId int value.
			device.DisplayResponses[(int)DisplayResponseId.DISPLAY_OPTION_FONT_INFO] = new object[] { 24 };
			device.DisplayResponses[(int)DisplayResponseId.DISPLAY_MEMORY_COPY_TEMPLATE] = new object[] { "menu" };
			device.DisplayResponses[(int)DisplayResponseId.DISPLAY_RESPONSE_USER_AREA] = new object[] { 1024 };

			// The parameter logs as one hex byte, so 5 shows as 05 and 1 as 01, and null logs as
			// empty.
			printer.GetDisplayResponse(DisplayResponseId.DISPLAY_OPTION_FONT_INFO, 5, out int[] font);
			printer.GetDisplayResponse(DisplayResponseId.DISPLAY_MEMORY_COPY_TEMPLATE, 1, out string[] copy);
			printer.GetDisplayResponse(DisplayResponseId.DISPLAY_RESPONSE_USER_AREA, null, out int[] area);

			// Assert.Single also checks that each answer holds exactly one element.
			Assert.Equal((24, "menu", 1024), (Assert.Single(font), Assert.Single(copy), Assert.Single(area)));
			Assert.Equal(new[] { "GetDisplayResponse(8, 05)", "GetDisplayResponse(10, 01)", "GetDisplayResponse(1, )" }, log());
		}

		[Fact]
		public void DisplayResponseRefusesWrongParametersAndTypesBeforeSending()
		{
			var log = Connect();
			// As with printer responses, these are refused before sending. FONT_INFO needs a
			// parameter from 0 to 0xFF and an int[] result, MEMORY_COPY_LOGO refuses -1,
			// MEMORY_COPY_SLIDE refuses an int[] result, and IMAGE_LABEL refuses string[].
			AssertFails(-9999, () => printer.GetDisplayResponse(DisplayResponseId.DISPLAY_OPTION_FONT_INFO, null, out int[] _));
			AssertFails(-9999, () => printer.GetDisplayResponse(DisplayResponseId.DISPLAY_OPTION_FONT_INFO, 0x100, out int[] _));
			AssertFails(-9999, () => printer.GetDisplayResponse(DisplayResponseId.DISPLAY_OPTION_FONT_INFO, 1, out string[] _));
			AssertFails(-9999, () => printer.GetDisplayResponse(DisplayResponseId.DISPLAY_MEMORY_COPY_LOGO, -1, out string[] _));
			AssertFails(-9999, () => printer.GetDisplayResponse(DisplayResponseId.DISPLAY_MEMORY_COPY_SLIDE, 1, out int[] _));
			AssertFails(-9999, () => printer.GetDisplayResponse(DisplayResponseId.DISPLAY_RESPONSE_IMAGE_LABEL, null, out string[] _));
			Assert.Empty(log());
			// IMAGE_LABEL with int[] passes the checks, but no answer is canned for it, so the
			// call fails with -1.
			AssertFails(-1, () => printer.GetDisplayResponse(DisplayResponseId.DISPLAY_RESPONSE_IMAGE_LABEL, null, out int[] _));
		}

		[Fact]
		public void WrapperErrorsReachTheCallerWithCodeAndDescription()
		{
			// Before Connect, a print call fails with the not-connected code, and its description
			// becomes the exception message.
			var offline = Assert.Throws<PrinterException>(() => printer.SendText("Hello"));
			Assert.Equal((PrinterException.ERROR_DEVICE_NOT_CONNECTED, "Device is not connected to printer."), (offline.HResult, offline.Message));

			var log = Connect();
			// A missing path fails with the file-not-found code and, as the final check shows,
			// leaves no log entry.
			var missing = Assert.Throws<PrinterException>(() => printer.RegisterLogo(file + ".missing", "L1", Dithering.DITHERING_DISABLE));
			Assert.Equal((PrinterException.ERROR_FILE_NOT_FOUND, "File does not exist."), (missing.HResult, missing.Message));
			// A module size with no native counterpart is refused before anything is sent.
			AssertFails(PrinterException.ERROR_INVALID_PARAM, () => printer.PrintQRcode("Q", ErrorCorrection.QR_ERROR_CORRECTION_M, (ModuleSize)99,
				PrintAlignment.ALIGNMENT_CENTER, QrModel.QR_MODEL_2));
			Assert.Empty(log());
		}
	}
}
