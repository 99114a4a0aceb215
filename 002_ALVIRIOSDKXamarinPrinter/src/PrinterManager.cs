/*
 * Wraps one native printer-manager object behind a managed API in which most methods forward their
 * arguments, convert enums and arrays to native types, and check the returned NSError. Connection
 * setup differs by port. For a Bluetooth address or a USB link it first reads the platform's
 * attached External Accessory list to pick the device name the wrapper connects to. Discovery
 * records the requested port type in a field, and GetFoundDevice later reads that field to decide
 * between listing accessories and reading the wrapper's TCP results. Native status and scanner
 * callbacks arrive through the delegate overrides and go to handler fields that the
 * Set...EventHandler methods fill and Disconnect clears. The scanner's online flag is written
 * under a lock.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ExternalAccessory;
using Foundation;
using ALVIRIOPrinterManagerWrapper;

namespace ALVIRIO.SDK.Xamarin.Printer
{
	/// <summary>
	/// Facade over the native wrapper. Each public call casts its enums to the wrapper's enums by
	/// value, forwards the call, and turns any NSError with a nonzero code into a
	/// PrinterException carrying that code and its localized description. This instance registers
	/// itself as the wrapper's delegate so that status and scanner events reach the stored
	/// handlers.
	/// </summary>
	public class PrinterManager : ALVIRIOPrinterManagerWrapperDelegate, IPrinterManager
	{
		/// <summary>
		/// Public constants for callers; this class passes moduleHeight, row and column values
		/// straight through, so these reach the wrapper unchanged when a caller uses them.
		/// </summary>
		public const int BARCODE_HEIGHT_DEFAULT = 162;
		public const int PDF417_MODULE_HEIGHT_DEFAULT = 10;
		public const int PDF417_ROW_AUTO = 0;
		public const int PDF417_COLUMN_AUTO = 0;

		public const int BATTERY_STATUS_FULL = 0;
		public const int BATTERY_STATUS_MIDDLE = 1;
		public const int BATTERY_STATUS_LOW = 2;
		public const int BATTERY_STATUS_EMPTY = 3;

		/// <summary>
		/// Guards writes to _scannerOnline made from the native online and offline callbacks.
		/// </summary>
		private object _lockObj = new object();

		/// <summary>
		/// Handler fields: each is assigned by its Set...EventHandler method, read by the matching
		/// delegate override, and reset to null by a successful Disconnect; a null field means the
		/// callback is dropped, because every invocation uses ?.Invoke.
		/// </summary>
		private Action<int> _statusChangedEventHandler;
		private Action<byte[]> _barcodeScannerReadDataEventHandler;
		private Action _barcodeScannerChangedOnlineEventHandler;
		private Action _barcodeScannerChangedOfflineEventHandler;

		/// <summary>
		/// Last scanner state reported by the native callbacks. It stays false until the first
		/// online callback, and the two scanner-state setters use it to replay the current state to
		/// the caller right away.
		/// </summary>
		private bool _scannerOnline = false;

		/// <summary>
		/// The single native object every call goes through; only the constructor assigns it in
		/// this class.
		/// </summary>
		private ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterManagerWrapper _printer;
		/// <summary>
		/// Port type of the most recent printer discovery. It starts as Bluetooth, so
		/// GetFoundDevice called before any discovery lists Bluetooth accessories.
		/// </summary>
		private PortType lastDiscoverPortType;

		/// <summary>
		/// Creates the wrapper, sets the default discovery port and registers this instance as the
		/// delegate, in that order, so native callbacks can reach the overrides from the start.
		/// </summary>
		public PrinterManager(Object context)
		{
			_printer = new ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterManagerWrapper();
			lastDiscoverPortType = PortType.PORT_TYPE_BLUETOOTH;
			// Set here so callbacks flow before any handler is installed; the Set...EventHandler
			// methods assign it again each time.
			_printer.Delegate = this;
		}

		/// <summary>
		/// Reads the wrapper's value and narrows it to int, falling back to 10000 when there is no
		/// wrapper; the setter writes straight through without any range check.
		/// </summary>
		public int SendTimeout
		{
			get { return _printer == null ? 10000 : (int)_printer.SendTimeout; }
			set { _printer.SendTimeout = value; }
		}

		public int ReceiveTimeout
		{
			get { return _printer == null ? 10000 : (int)_printer.ReceiveTimeout; }
			set { _printer.ReceiveTimeout = value; }
		}

		/// <summary>
		/// Stored by the wrapper as an int and converted to and from the enum by numeric value;
		/// COUNTRY_USA is the fallback when there is no wrapper.
		/// </summary>
		public InternationalCharacter InternationalCharacter
		{
			get { return _printer == null ? InternationalCharacter.COUNTRY_USA : (InternationalCharacter)_printer.InternationalCharacter; }
			set { _printer.InternationalCharacter = (int)value; }
		}

		/// <summary>
		/// Same int-to-enum round trip as InternationalCharacter, with CODE_PAGE_1252 as the
		/// fallback.
		/// </summary>
		public CodePage CodePage
		{
			get { return _printer == null ? CodePage.CODE_PAGE_1252 : (CodePage)_printer.CodePage; }
			set { _printer.CodePage = (int)value; }
		}

		/// <summary>
		/// Read-only view of the wrapper's PrinterModel, converted to DeviceModel by numeric value.
		/// </summary>
		public DeviceModel DeviceModel
		{
			get { return _printer == null ? DeviceModel.DEVICE_MODEL_RP_E10 : (DeviceModel)_printer.PrinterModel; }
		}

		public PortType PortType
		{
			get { return _printer == null ? PortType.PORT_TYPE_BLUETOOTH : (PortType)_printer.PortType; }
		}

		/// <summary>
		/// Gate used by all four Set...EventHandler methods, which throw ERROR_DEVICE_NOT_CONNECTED
		/// when this is false.
		/// </summary>
		public bool IsConnect
		{
			get
			{
				return _printer == null ? false : _printer.IsConnect;
			}
		}

		/// <summary>
		/// Same pattern as SendTimeout, with 300000 as the fallback value.
		/// </summary>
		public int SocketKeepingTime
		{
			get { return _printer == null ? 300000 : (int)_printer.SocketKeepingTime; }
			set { _printer.SocketKeepingTime = value; }
		}

		/// <summary>
		/// Called by the wrapper. The flag is cleared inside the lock and the handler runs after
		/// the lock is released, so handler code never runs while _lockObj is held.
		/// </summary>
		public override void DidBarcodeScannerChangedOffline(ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterManagerWrapper printerManagerWrapper)
		{
			lock (_lockObj)
			{
				_scannerOnline = false;
			}

			// The field is read once here; after Disconnect or before any handler is set it is
			// null and the event is dropped.
			_barcodeScannerChangedOfflineEventHandler?.Invoke();
		}

		/// <summary>
		/// Mirror of the offline callback: the flag is set under the lock, then the online handler
		/// runs outside it.
		/// </summary>
		public override void DidBarcodeScannerChangedOnline(ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterManagerWrapper printerManagerWrapper)
		{
			lock (_lockObj)
			{
				_scannerOnline = true;
			}

			_barcodeScannerChangedOnlineEventHandler?.Invoke();
		}

		/// <summary>
		/// Native scan data is delivered as NSData; it is converted to a managed byte[] before
		/// reaching the handler, and the conversion happens even when no handler is set.
		/// </summary>
		public override void DidBarcodeScannerReadData(ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterManagerWrapper printerManagerWrapper, NSData data)
		{
			var bytes = data.ToArray();
			_barcodeScannerReadDataEventHandler?.Invoke(bytes);
		}

		/// <summary>
		/// The native nint status is narrowed to int before it reaches the handler, matching the
		/// int values that GetStatus returns.
		/// </summary>
		public override void DidStatusChange(ALVIRIOPrinterManagerWrapper.ALVIRIOPrinterManagerWrapper printerManager, nint status)
		{
			_statusChangedEventHandler?.Invoke((int)status);
		}

		/// <summary>
		/// Requires a live connection. A non-null handler is stored, the delegate is re-registered
		/// and the current scanner state is replayed at once: when _scannerOnline is true the
		/// online handler (if any) is called, otherwise the newly stored offline handler. Passing
		/// null clears the field without any replay.
		/// </summary>
		public void SetBarcodeScannerChangedOfflineEventHandler(Action barcodeScannerChangedOfflineEventHandler)
		{
			if (!IsConnect) throw new PrinterException(PrinterException.ERROR_DEVICE_NOT_CONNECTED, "Device is not connected.");
			_barcodeScannerChangedOfflineEventHandler = barcodeScannerChangedOfflineEventHandler;
			if (barcodeScannerChangedOfflineEventHandler != null)
			{
				_printer.Delegate = this;

				// Example: the scanner went online earlier, so _scannerOnline is true; setting an
				// offline handler now calls the stored online handler, or nothing when none is
				// stored.
				if (_scannerOnline)
				{
					_barcodeScannerChangedOnlineEventHandler?.Invoke();
					return;
				}
				else
				{
					_barcodeScannerChangedOfflineEventHandler?.Invoke();
				}
			}
		}

		/// <summary>
		/// Same flow as the offline setter: the store, the delegate registration and the replay
		/// chosen by _scannerOnline are identical, so either setter reports the current state
		/// through whichever of the two handlers matches it.
		/// </summary>
		public void SetBarcodeScannerChangedOnlineEventHandler(Action barcodeScannerChangedOnlineEventHandler)
		{
			if (!IsConnect) throw new PrinterException(PrinterException.ERROR_DEVICE_NOT_CONNECTED, "Device is not connected.");
			_barcodeScannerChangedOnlineEventHandler = barcodeScannerChangedOnlineEventHandler;
			if (barcodeScannerChangedOnlineEventHandler != null)
			{
				_printer.Delegate = this;

				if (_scannerOnline)
				{
					_barcodeScannerChangedOnlineEventHandler?.Invoke();
					return;
				}
				else
				{
					// Example: the scanner has not reported online yet, so the flag is still
					// false; setting an online handler calls the offline handler if one was stored
					// earlier, and otherwise nothing.
					_barcodeScannerChangedOfflineEventHandler?.Invoke();
				}
			}
		}

		/// <summary>
		/// Requires a live connection but replays nothing, because scan data only arrives through
		/// DidBarcodeScannerReadData. Passing null stops delivery.
		/// </summary>
		public void SetBarcodeScannerReadDataEventHandler(Action<byte[]> barcodeScannerReadDataEventHandler)
		{
			if (!IsConnect) throw new PrinterException(PrinterException.ERROR_DEVICE_NOT_CONNECTED, "Device is not connected.");
			_barcodeScannerReadDataEventHandler = barcodeScannerReadDataEventHandler;
			_printer.Delegate = this;
		}

		/// <summary>
		/// GetStatus runs before the handler is stored, so a failed status query throws and leaves
		/// the previous handler in place. On success the new handler is called once with the first
		/// status value.
		/// </summary>
		public void SetStatusChangedEventHandler(Action<int> statusChangedEventHandler)
		{
			if (!IsConnect) throw new PrinterException(PrinterException.ERROR_DEVICE_NOT_CONNECTED, "Device is not connected.");
			GetStatus(out int[] buf);
			_statusChangedEventHandler = statusChangedEventHandler;
			_printer.Delegate = this;
			// buf[0] is always present here, because GetStatus throws when the status table is
			// missing or empty.
			_statusChangedEventHandler?.Invoke(buf[0]);
		}

		/// <summary>
		/// Picks the connection parameter from deviceInfo: the IpAddress for TCP and the DeviceName
		/// for every other port type. A Bluetooth entry from GetFoundDevice therefore passes its
		/// name, so the overload below takes its non-address branch.
		/// </summary>
		public void Connect(DeviceModel deviceModel, DeviceInfo deviceInfo)
		{
			if (deviceInfo == null) throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "deviceInfo is null");
			string param;
			var type = deviceInfo.PortType;
			if (type == PortType.PORT_TYPE_TCP)
			{
				param = deviceInfo.IpAddress;
			}
			else
			{
				param = deviceInfo.DeviceName;
			}
			Connect(deviceModel, deviceInfo.PortType, param);
		}

		/// <summary>
		/// Resolves param per port type before calling the wrapper. Bluetooth may map an address to
		/// an accessory name, USB ignores param and uses the first attached accessory, and any
		/// other port passes param unchanged. A wrapper error is checked once after the switch.
		/// </summary>
		public void Connect(DeviceModel deviceModel, PortType portType, string param)
		{
			NSError error = null;
			switch (portType)
			{
				case PortType.PORT_TYPE_BLUETOOTH:
					// The pattern has no anchors, so it matches when six colon-separated hex pairs
					// appear anywhere in param, for example "AA:BB:CC:DD:EE:FF". The whole param,
					// not just the matched part, is compared with each accessory address
					// afterwards.
					if (Regex.IsMatch(param, "([0-9A-Fa-f]{2}:){5}[0-9A-Fa-f]{2}"))
					{
						// false requests the Bluetooth list: only accessories that expose a
						// macAddress value.
						var accessories = GetConnectedEAAccessories(false);
						if (accessories == null || accessories.Length == 0)
						{
							// Thrown before the wrapper is called, with code -1 rather than a
							// wrapper error code.
							throw new PrinterException(-1, "ALVIRIO EAAccessory is not connected.");
						}
						// The param and the address the accessory reports are both upper-cased
						// before the comparison, so "aa:bb:..." matches "AA:BB:..." either way.
						param = param.ToUpper();
						DeviceInfo device = null;
						// The first accessory whose upper-cased address equals the upper-cased
						// param wins, and the loop stops there; null entries are skipped.
						foreach (var acc in accessories)
						{
							if (acc == null) continue;
							if (acc.BluetoothAddress.ToUpper().Equals(param))
							{
								device = acc;
								break;
							}
						}
						// The address matched the pattern but belongs to no attached Bluetooth
						// accessory, so no connection is attempted.
						if (device == null)
						{
							throw new PrinterException(-1, "Device specified in the param is not connected.");
						}
						// The wrapper receives the accessory's name, not the address the caller
						// supplied.
						_printer.Connect((int)deviceModel, device.DeviceName, (int)portType, ref error);
					}
					else
					{
						// Any Bluetooth param without an address pattern, such as a device name,
						// goes to the wrapper as given.
						_printer.Connect((int)deviceModel, param, (int)portType, ref error);
					}
					break;
				// USB uses the accessory list rather than param, so a caller can pass any string
				// for USB.
				case PortType.PORT_TYPE_USB:
					{
						var accessories = GetConnectedEAAccessories(true);
						if (accessories == null || accessories.Length == 0)
						{
							throw new PrinterException(-1, "ALVIRIO EAAccessory is not connected.");
						}
						// Only the first non-null USB accessory is tried; when several are
						// attached, the others are never used.
						foreach (var device in accessories)
						{
							if (device != null)
							{
								_printer.Connect((int)deviceModel, device.DeviceName, (int)portType, ref error);
								// The loop stops after the first connect attempt whether or not
								// the wrapper filled error; that error is checked after the
								// switch.
								break;
							}
						}
						break;
					}
				// TCP and any other port type: param is forwarded as is, which for the DeviceInfo
				// overload is the IP address.
				default:
					_printer.Connect((int)deviceModel, param, (int)portType, ref error);
					break;
			}
			// Covers all three branches; exceptions thrown inside a branch leave before reaching
			// this check.
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Handlers are cleared only after the wrapper reports no error; a failed disconnect throws
		/// first and keeps every handler in place.
		/// </summary>
		public void Disconnect()
		{
			_printer.Disconnect(out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
			_statusChangedEventHandler = null;
			_barcodeScannerReadDataEventHandler = null;
			_barcodeScannerChangedOfflineEventHandler = null;
			_barcodeScannerChangedOnlineEventHandler = null;
		}

		/// <summary>
		/// Like most methods below, this is a single forward with no local validation; the argument
		/// reaches the wrapper as a converted enum value.
		/// </summary>
		public void CutPaper(CuttingMethod cuttingMethod)
		{
			// Enum values are cast to the wrapper enum by value, so both enums must keep the same
			// numeric values; that holds for every cast of this kind below.
			_printer.CutPaper((ALVIRIOPrinterManagerWrapper.CuttingMethod)cuttingMethod, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void FeedPosition(FeedPosition feedPosition)
		{
			_printer.FeedPosition((ALVIRIOPrinterManagerWrapper.FeedPosition)feedPosition, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void OpenDrawer(DrawerNum drawerNum, PulseWidth onOffTime)
		{
			_printer.OpenDrawer((ALVIRIOPrinterManagerWrapper.DrawerNum)drawerNum, (ALVIRIOPrinterManagerWrapper.PulseWidth)onOffTime, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Both times go to the wrapper unchanged; no range check is done here.
		/// </summary>
		public void Buzzer(int onTime, int offTime)
		{
			_printer.Buzzer(onTime, offTime, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The pattern is converted by value and the count is passed through without checks.
		/// </summary>
		public void ExternalBuzzer(BuzzerPattern buzzerPattern, int buzzerCount)
		{
			_printer.ExternalBuzzer((ALVIRIOPrinterManagerWrapper.BuzzerPattern)buzzerPattern, buzzerCount, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// buf is written as null before the native call. Because it is an out parameter, a caller
		/// whose call throws finds its variable already set to null rather than to its old array.
		/// </summary>
		public void GetStatus(out int[] buf)
		{
			buf = null;

			_printer.GetStatus(out NSMutableArray respTable, out NSError error);

			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}

			// A missing or empty table is treated as an error, unlike GetPrinterResponse and
			// GetDisplayResponse, which accept an empty table. This guarantee is what lets
			// SetStatusChangedEventHandler read buf[0] safely.
			if (respTable == null || respTable.Count < 1)
			{
				throw new PrinterException(-1, "Failed to GetStatus.");
			}

			// Count is an unsigned native size, so the loop counter is uint and each item is
			// fetched by that index.
			var length = respTable.Count;
			buf = new int[length];

			for (uint i = 0; i < length; i++)
			{
				// Each entry is read as an NSNumber and converted with an explicit cast to int;
				// the array keeps the table's order.
				buf[i] = (int)respTable.GetItem<NSNumber>(i);
			}
		}

		public void Abort()
		{
			_printer.Abort(out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// File name, logo ID and dithering go to the wrapper without any local check; PrintLogo
		/// and PrintPageModeLogo refer to a logo by the same logoId string.
		/// </summary>
		public void RegisterLogo(string fileName, string logoId, Dithering dithering)
		{
			_printer.RegisterLogo(fileName, logoId, (ALVIRIOPrinterManagerWrapper.Dithering)dithering, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Removes a logo by the same ID string that RegisterLogo and the logo print methods use.
		/// </summary>
		public void UnregisterLogo(string logoId)
		{
			_printer.UnregisterLogo(logoId, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Style sheets are identified by an int ID here, not by a string as logos are.
		/// </summary>
		public void RegisterStyleSheet(string fileName, int cssId)
		{
			_printer.RegisterStyleSheet(fileName, cssId, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void UnregisterStyleSheet(int cssId)
		{
			_printer.UnregisterStyleSheet(cssId, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// A plain forward; no state in this class is reset, so stored handlers and the scanner
		/// flag stay as they are.
		/// </summary>
		public void ResetPrinter()
		{
			_printer.ResetPrinter(out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Validates param and T for the chosen response ID, builds the native parameter, then
		/// converts the returned table into T[]. For the request ID, T must be int; for the
		/// key-code ID, T must be string; for any other ID, T must be int. A mismatch throws
		/// ERROR_INVALID_PARAM before the wrapper is called.
		/// </summary>
		public void GetPrinterResponse<T>(PrinterResponseId responseId, Object param, out T[] response)
		{
			response = null;
			NSMutableArray responseTable;
			NSObject responseParam;
			NSError error;
			switch (responseId)
			{
				case PrinterResponseId.PRINTER_RESPONSE_REQUEST:
					// param must be a boxed int; a boxed long or byte fails the is int test. It
					// must also lie in 0 to 255, because it is packed into a single byte below.
					// The upper bound is tested first, so 300 and -1 get different messages.
					if (param == null || !(param is int))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "param is not int value.");
					}
					//Request ID
					if ((int)param >= 0x100)
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "The value specified by param is 256 or more.");
					}

					if ((int)param < 0)
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "The value specified in param is less than 0.");
					}

					// The T check comes after the param checks, so when both are wrong the param
					// message is the one reported.
					if (typeof(T) != typeof(int))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "T is not int.");
					}

					// The range checks above keep Convert.ToByte from overflowing. Example: param
					// 65 becomes the one-byte NSData {65}, while 256 never gets this far.
					var data = NSData.FromArray(new byte[] { Convert.ToByte(param) });
					_printer.GetPrinterResponse((int)responseId, data, out responseTable, out error);
					break;
				// The key-code ID places no limit on param; it is boxed into an NSObject as given,
				// and only T is checked.
				case PrinterResponseId.PRINTER_RESPONSE_KEY_CODE:
					//KeyCode ID
					if (typeof(T) != typeof(string))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "T is not string.");
					}

					responseParam = NSObject.FromObject(param);
					_printer.GetPrinterResponse((int)responseId, responseParam, out responseTable, out error);
					break;
				// Any other response ID also boxes param as given and needs T to be int.
				default:
					if (typeof(T) != typeof(int))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "T is not int.");
					}

					responseParam = NSObject.FromObject(param);
					_printer.GetPrinterResponse((int)responseId, responseParam, out responseTable, out error);
					break;
			}

			//Error
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}

			// Only a null table is an error here; an empty table produces a zero-length response
			// array.
			if (responseTable == null)
			{
				throw new PrinterException(-1, "Failed to GetPrinterResponse.");
			}

			var length = responseTable.Count;
			response = new T[length];

			for (uint i = 0; i < length; i++)
			{
				object value;
				// The element type follows the response ID: NSString items become strings for the
				// key-code ID, and NSNumber items become Int32 for the rest. These are the same
				// types the T checks above demanded, so the cast to T below matches.
				if (responseId == PrinterResponseId.PRINTER_RESPONSE_KEY_CODE)
				{
					value = responseTable.GetItem<NSString>(i).ToString();
				}
				else
				{
					value = responseTable.GetItem<NSNumber>(i).Int32Value;
				}
				// Casting the boxed object to T unboxes or converts it, which succeeds because T
				// was checked to be int or string for this response ID.
				response[i] = (T)value;
			}
		}

		/// <summary>
		/// Only printer discovery is handled; any other deviceType returns without calling
		/// completion. For Bluetooth and USB nothing is scanned and completion runs at once,
		/// because GetFoundDevice reads the live accessory list when it is called.
		/// </summary>
		public void StartDiscoveryDevice(DeviceType deviceType, PortType portType, int timeout, Action completion)
		{

			if (deviceType == DeviceType.TYPE_PRINTER)
			{
				// Recorded before the switch, so for TCP a GetFoundDevice call made before the
				// scan completes already reads the wrapper's TCP list. A port type missing from
				// the switch is recorded too, but completion is then never called.
				lastDiscoverPortType = portType;
				switch (portType)
				{
					case PortType.PORT_TYPE_BLUETOOTH:
					case PortType.PORT_TYPE_USB:
						completion?.Invoke();
						break;
					case PortType.PORT_TYPE_TCP:
						// The wrapper runs the TCP scan and calls back when it finishes.
						// GetFoundDevice reads the results from the wrapper's FoundPrinter
						// property, not from this callback's array.
						_printer.StartDiscoveryPrinter(1, timeout, (NSObject[] printers) =>
						{
							// Set again when the scan ends. Example: a TCP scan is started, a
							// Bluetooth discovery follows before it finishes, then the TCP
							// callback fires; GetFoundDevice now lists TCP results again.
							lastDiscoverPortType = portType;
							completion?.Invoke();
						});
						break;
				}
			}
		}

		/// <summary>
		/// Forwards the cancel only; lastDiscoverPortType keeps the value from the last start.
		/// </summary>
		public void CancelDiscoveryDevice()
		{
			_printer.CancelDiscoveryPrinter();
		}

		/// <summary>
		/// The result depends on the port type of the last StartDiscoveryDevice call. TCP returns
		/// null when the wrapper has no list; otherwise only ALVIRIOPrinterInfo entries are
		/// converted, and any other object in the list is skipped.
		/// </summary>
		public DeviceInfo[] GetFoundDevice()
		{
			switch (lastDiscoverPortType)
			{
				case PortType.PORT_TYPE_BLUETOOTH:
					// Bluetooth and USB results come from the accessory list as it is at this
					// call, not from a snapshot taken during discovery.
					return GetConnectedEAAccessories(false);
				case PortType.PORT_TYPE_USB:
					return GetConnectedEAAccessories(true);
				case PortType.PORT_TYPE_TCP:
					if (_printer.FoundPrinter == null) return null;
					var list = new List<DeviceInfo>();
					foreach (var printer in _printer.FoundPrinter)
					{
						if (printer is ALVIRIOPrinterInfo info)
						{
							// Each TCP entry carries the wrapper's name, MAC and IP.
							// Connect(DeviceModel, DeviceInfo) later uses the IP from an entry
							// like this.
							list.Add(new DeviceInfo(PortType.PORT_TYPE_TCP, info.Name, info.Mac, info.Ip));
						}
					}
					return list.ToArray();
				default:
					return null;
			}
		}

		/// <summary>
		/// Forwarded by converting the enum value; this class does not track transaction state
		/// between calls.
		/// </summary>
		public void ControlTransaction(TransactionFunction control)
		{
			_printer.ControlTransaction((ALVIRIOPrinterManagerWrapper.TransactionFunction)control, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Defragment and InitializeMemoryArea below share the MemoryArea enum and differ only in
		/// the wrapper call.
		/// </summary>
		public void Defragment(MemoryArea memoryArea)
		{
			_printer.Defragment((ALVIRIOPrinterManagerWrapper.MemoryArea)memoryArea, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void InitializeMemoryArea(MemoryArea memoryArea)
		{
			_printer.InitializeMemoryArea((ALVIRIOPrinterManagerWrapper.MemoryArea)memoryArea, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// time_ms is forwarded unchanged; the display and template methods below are plain
		/// forwards with no local checks.
		/// </summary>
		public void ShowTemplate(int time_ms)
		{
			_printer.ShowTemplate(time_ms, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void ShowSlide(int slideID, int time_ms)
		{
			_printer.ShowSlide(slideID, time_ms, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void EnterStandbyMode()
		{
			_printer.EnterStandbyMode(out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Both the macro ID and the repeat count reach the wrapper without a range check.
		/// </summary>
		public void ExecuteMacro(int macroID, int repeatCount)
		{
			_printer.ExecuteMacro(macroID, repeatCount, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void TurnOnScreen(bool isOn)
		{
			_printer.TurnOnScreen(isOn, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The two SelectTemplate overloads differ only in whether a slide ID is passed along.
		/// </summary>
		public void SelectTemplate(int templateID, int slideID)
		{
			_printer.SelectTemplate(templateID, slideID, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SelectTemplate(int templateID)
		{
			_printer.SelectTemplate(templateID, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The template setters below each make one wrapper call against a map ID or against the
		/// currently selected text object. This class keeps none of that selection state itself.
		/// </summary>
		public void SetTemplateImageData(int mapID, int imageID)
		{
			_printer.SetTemplateImageData(mapID, imageID, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SelectTemplateTextObject(int mapID)
		{
			_printer.SelectTemplateTextObject(mapID, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The alignment enum is converted by value like the other enums; the text-object setters
		/// that follow take plain ints or enums in the same way.
		/// </summary>
		public void SetTemplateTextAlignment(PrintAlignment alignment)
		{
			_printer.SetTemplateTextAlignment((ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextLeftMargin(int margin)
		{
			_printer.SetTemplateTextLeftMargin(margin, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextLineSpacing(int spacing)
		{
			_printer.SetTemplateTextLineSpacing(spacing, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextBold(CharacterBold bold)
		{
			_printer.SetTemplateTextBold((ALVIRIOPrinterManagerWrapper.CharacterBold)bold, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextUnderline(CharacterUnderline underline)
		{
			_printer.SetTemplateTextUnderline((ALVIRIOPrinterManagerWrapper.CharacterUnderline)underline, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextSize(CharacterScale scale)
		{
			_printer.SetTemplateTextSize((ALVIRIOPrinterManagerWrapper.CharacterScale)scale, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextFont(CharacterFont font)
		{
			_printer.SetTemplateTextFont((ALVIRIOPrinterManagerWrapper.CharacterFont)font, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextRegisteredFont(RegisteredFont font)
		{
			_printer.SetTemplateTextRegisteredFont((ALVIRIOPrinterManagerWrapper.RegisteredFont)font, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextRightSpacing(int spacing)
		{
			_printer.SetTemplateTextRightSpacing(spacing, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateTextColor(int color)
		{
			_printer.SetTemplateTextColor(color, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The text is passed as a .NET string; the wrapper receives it without any encoding step
		/// in this class.
		/// </summary>
		public void SetTemplateTextData(string text)
		{
			_printer.SetTemplateTextData(text, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// String and byte[] overloads reach separate wrapper methods; the byte[] form below wraps
		/// the array in NSData first.
		/// </summary>
		public void SetTemplateBarcodeData(int mapID, string text)
		{
			_printer.SetTemplateBarcodeData(mapID, text, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The caller's bytes are wrapped in NSData before the call.
		/// </summary>
		public void SetTemplateBarcodeData(int mapID, byte[] data)
		{
			_printer.SetTemplateBarcodeData(mapID, NSData.FromArray(data), out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The module size goes through ConvertModuleSize, which throws ERROR_INVALID_PARAM for an
		/// unmapped value before the wrapper is called; the other three enums are cast by value.
		/// </summary>
		public void SetTemplateQRCodeData(int mapID, ModuleSize moduleSize, ErrorCorrection errorCorrection, QrDataMode mode, QrQuietZone qrQuietZone, string text)
		{
			var modSize = ConvertModuleSize(moduleSize);
			_printer.SetTemplateQRCodeData(mapID, modSize, (ALVIRIOPrinterManagerWrapper.ErrorCorrection)errorCorrection, (ALVIRIOPrinterManagerWrapper.QRDataMode)mode, (ALVIRIOPrinterManagerWrapper.QRQuietZone)qrQuietZone, text, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Only the map ID and text are passed; the wrapper overload without module size, error
		/// correction, mode or quiet zone is used.
		/// </summary>
		public void SetTemplateQRCodeData(int mapID, string text)
		{
			_printer.SetTemplateQRCodeData(mapID, text, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Same conversions as the text form above, with the payload wrapped in NSData.
		/// </summary>
		public void SetTemplateQRCodeData(int mapID, ModuleSize moduleSize, ErrorCorrection errorCorrection, QrDataMode mode, QrQuietZone qrQuietZone, byte[] data)
		{
			var modSize = ConvertModuleSize(moduleSize);
			_printer.SetTemplateQRCodeData(mapID, modSize, (ALVIRIOPrinterManagerWrapper.ErrorCorrection)errorCorrection, (ALVIRIOPrinterManagerWrapper.QRDataMode)mode, (ALVIRIOPrinterManagerWrapper.QRQuietZone)qrQuietZone, NSData.FromArray(data), out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetTemplateQRCodeData(int mapID, byte[] data)
		{
			_printer.SetTemplateQRCodeData(mapID, NSData.FromArray(data), out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Template, image and slide registration all take an int ID, a label and a file name, and
		/// are undone by the matching Unregister call with the same ID.
		/// </summary>
		public void RegisterTemplate(int templateID, string label, string fileName)
		{
			_printer.RegisterTemplate(templateID, label, fileName, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void UnregisterTemplate(int templateID)
		{
			_printer.UnregisterTemplate(templateID, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void RegisterImageData(int imageID, string label, string fileName)
		{
			_printer.RegisterImageData(imageID, label, fileName, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void UnregisterImageData(int imageID)
		{
			_printer.UnregisterImageData(imageID, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void RegisterSlideData(int slideID, string label, string fileName)
		{
			_printer.RegisterSlideData(slideID, label, fileName, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void UnregisterSlideData(int slideID)
		{
			_printer.UnregisterSlideData(slideID, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The user-defined character and option font registrations below take no ID, so their
		/// Unregister calls take no arguments either.
		/// </summary>
		public void RegisterUserDefinedCharacter(string fileName)
		{
			_printer.RegisterUserDefinedCharacter(fileName, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void UnregisterUserDefinedCharacter()
		{
			_printer.UnregisterUserDefinedCharacter(out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The code range and glyph size are forwarded as given; no check of startCode against
		/// endCode is made here.
		/// </summary>
		public void RegisterOptionFont(int startCode, int endCode, int width, int height, string fileName)
		{
			_printer.RegisterOptionFont(startCode, endCode, width, height, fileName, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void UnregisterOptionFont()
		{
			_printer.UnregisterOptionFont(out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The macro ID and the control enum are forwarded; ExecuteMacro runs a macro by the same
		/// ID.
		/// </summary>
		public void ControlMacroRegistration(int macroID, MacroRegistrationFunction control)
		{
			_printer.ControlMacroRegistration(macroID, (ALVIRIOPrinterManagerWrapper.MacroRegistrationFunction)control, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Same shape as GetPrinterResponse with three parameter rules. The font-info ID needs a 0
		/// to 255 int param and T int. The three memory-copy IDs need a 0 to 255 int param and T
		/// string. Any other ID boxes param as given and needs T int.
		/// </summary>
		public void GetDisplayResponse<T>(DisplayResponseId responseId, Object param, out T[] response)
		{
			response = null;
			NSMutableArray respTable;
			NSError error;
			switch (responseId)
			{
				// The int param is range-checked and packed into one byte, exactly as for the
				// printer request ID. Example: font ID 3 becomes the NSData {3}.
				case DisplayResponseId.DISPLAY_OPTION_FONT_INFO:
					if (param == null || !(param is int))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "param is not int value.");
					}
					//Font ID
					if ((int)param >= 0x100)
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "The value specified by param is 256 or more.");
					}

					if ((int)param < 0)
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "The value specified in param is less than 0.");
					}

					if (typeof(T) != typeof(int))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "T is not int.");
					}

					var fontId = NSData.FromArray(new byte[] { Convert.ToByte(param) });
					_printer.GetDisplayResponse((int)responseId, fontId, out respTable, out error);
					break;
				// The three memory-copy IDs share this branch; they differ from font info only in
				// requiring T to be string, because their table holds strings.
				case DisplayResponseId.DISPLAY_MEMORY_COPY_LOGO:
				case DisplayResponseId.DISPLAY_MEMORY_COPY_TEMPLATE:
				case DisplayResponseId.DISPLAY_MEMORY_COPY_SLIDE:
					if (param == null || !(param is int))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "param is not int value.");
					}
					//Target ID
					if ((int)param >= 0x100)
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "The value specified by param is 256 or more.");
					}

					if ((int)param < 0)
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "The value specified in param is less than 0.");
					}

					if (typeof(T) != typeof(string))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "T is not string.");
					}

					// The target ID goes to the wrapper as a one-byte NSData, the same packing
					// used for the font ID.
					var targetId = NSData.FromArray(new byte[] { Convert.ToByte(param) });
					_printer.GetDisplayResponse((int)responseId, targetId, out respTable, out error);
					break;
				// Any other display ID boxes param into an NSObject without a range or null check.
				default:
					if (typeof(T) != typeof(int))
					{
						throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "T is not int.");
					}
					var responseParam = NSObject.FromObject(param);
					_printer.GetDisplayResponse((int)responseId, responseParam, out respTable, out error);
					break;
			}

			//Error
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}

			// As in GetPrinterResponse, only a null table fails; an empty one yields an empty
			// array.
			if (respTable == null)
			{
				throw new PrinterException(-1, "Failed to GetDisplayResponse.");
			}

			var length = respTable.Count;
			response = new T[length];

			for (uint i = 0; i < length; i++)
			{
				object value;
				// The element type is chosen by the same response IDs as the request switch, so
				// the T check repeated here matches the one made before the call.
				switch (responseId)
				{
					case DisplayResponseId.DISPLAY_MEMORY_COPY_LOGO:
					case DisplayResponseId.DISPLAY_MEMORY_COPY_TEMPLATE:
					case DisplayResponseId.DISPLAY_MEMORY_COPY_SLIDE:
						if (typeof(T) != typeof(string))
						{
							throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "T is not string.");
						}
						value = respTable.GetItem<NSString>(i).ToString();
						break;
					default:
						if (typeof(T) != typeof(int))
						{
							throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, "T is not int.");
						}
						value = respTable.GetItem<NSNumber>(i).Int32Value;
						break;
				}
				// The boxed value is cast to T, which the checks above have matched to the element
				// type.
				response[i] = (T)value;
			}
		}

		/// <summary>
		/// Sends plain text with no formatting arguments; SendTextEx adds character attributes and
		/// alignment.
		/// </summary>
		public void SendText(string text)
		{
			_printer.SendText(text, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Every attribute enum is converted by value; this overload has no inversion argument.
		/// </summary>
		public void SendTextEx(string text, CharacterBold bold, CharacterUnderline underline, CharacterReverse reverse,
							CharacterFont font, CharacterScale scale, PrintAlignment alignment)
		{
			_printer.SendTextEx(text, (ALVIRIOPrinterManagerWrapper.CharacterBold)bold, (ALVIRIOPrinterManagerWrapper.CharacterUnderline)underline, (ALVIRIOPrinterManagerWrapper.CharacterReverse)reverse,
								 (ALVIRIOPrinterManagerWrapper.CharacterFont)font, (ALVIRIOPrinterManagerWrapper.CharacterScale)scale, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Same as the overload above plus CharacterInversion, which sits between reverse and font
		/// in the wrapper call.
		/// </summary>
		public void SendTextEx(string text, CharacterBold bold, CharacterUnderline underline, CharacterReverse reverse,
							CharacterInversion inversion, CharacterFont font, CharacterScale scale, PrintAlignment alignment)
		{
			_printer.SendTextEx(text, (ALVIRIOPrinterManagerWrapper.CharacterBold)bold, (ALVIRIOPrinterManagerWrapper.CharacterUnderline)underline, (ALVIRIOPrinterManagerWrapper.CharacterReverse)reverse,
								(ALVIRIOPrinterManagerWrapper.CharacterInversion)inversion, (ALVIRIOPrinterManagerWrapper.CharacterFont)font, (ALVIRIOPrinterManagerWrapper.CharacterScale)scale,
								(ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Three overloads: text, text with a narrow-to-wide ratio, and raw bytes. Each converts
		/// the module size through ConvertModuleSize, which can throw, and passes moduleHeight
		/// unchanged.
		/// </summary>
		public void PrintBarcode(BarcodeSymbol barcodeSymbol, string text, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintBarcode((ALVIRIOPrinterManagerWrapper.BarcodeSymbol)barcodeSymbol, text, size, moduleHeight,
							(ALVIRIOPrinterManagerWrapper.HriPosition)hriPosition, (ALVIRIOPrinterManagerWrapper.CharacterFont)hriFont, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Adds NwRatio as the last wrapper argument; everything else matches the text overload.
		/// </summary>
		public void PrintBarcode(BarcodeSymbol barcodeSymbol, string text, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment, NwRatio nwRatio)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintBarcode((ALVIRIOPrinterManagerWrapper.BarcodeSymbol)barcodeSymbol, text, size, moduleHeight,
							(ALVIRIOPrinterManagerWrapper.HriPosition)hriPosition, (ALVIRIOPrinterManagerWrapper.CharacterFont)hriFont, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, (ALVIRIOPrinterManagerWrapper.NwRatio)nwRatio, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The byte[] payload is wrapped in NSData; otherwise it is the same as the text overload.
		/// </summary>
		public void PrintBarcode(BarcodeSymbol barcodeSymbol, byte[] data, ModuleSize moduleSize, int moduleHeight, HriPosition hriPosition, CharacterFont hriFont, PrintAlignment alignment)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintBarcode((ALVIRIOPrinterManagerWrapper.BarcodeSymbol)barcodeSymbol, NSData.FromArray(data), size, moduleHeight,
							(ALVIRIOPrinterManagerWrapper.HriPosition)hriPosition, (ALVIRIOPrinterManagerWrapper.CharacterFont)hriFont, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// row and column pass through unchanged, so the PDF417_ROW_AUTO and PDF417_COLUMN_AUTO
		/// constants, both 0, reach the wrapper as 0.
		/// </summary>
		public void PrintPDF417(string text, ErrorCorrection errorCorrection, int row, int column, ModuleSize moduleSize, int moduleHeight, PrintAlignment alignment, Pdf417Symbol pdf417Symbol)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPDF417(text, (ALVIRIOPrinterManagerWrapper.ErrorCorrection)errorCorrection, row, column, size, moduleHeight, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment,
							(ALVIRIOPrinterManagerWrapper.Pdf417Symbol)pdf417Symbol, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The module size is converted by name, then the error correction, alignment and model
		/// enums are converted by value.
		/// </summary>
		public void PrintQRcode(string text, ErrorCorrection errorCorrection, ModuleSize moduleSize, PrintAlignment alignment, QrModel model)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintQRcode(text, (ALVIRIOPrinterManagerWrapper.ErrorCorrection)errorCorrection, size, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment,
							(ALVIRIOPrinterManagerWrapper.QRModel)model, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The module-size family is not checked against the symbology here, so a size from another
		/// family is converted and left for the wrapper to accept or reject.
		/// </summary>
		public void PrintDataMatrix(string text, DataMatrixModule dataMatrixModule, ModuleSize moduleSize, PrintAlignment alignment)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintDataMatrix(text, (ALVIRIOPrinterManagerWrapper.DataMatrixModule)dataMatrixModule, size,
							(ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// MaxiCode takes no module size, so this method never calls ConvertModuleSize and cannot
		/// throw its ERROR_INVALID_PARAM.
		/// </summary>
		public void PrintMaxiCode(string text, MaxiCodeMode maxiCodeMode, PrintAlignment alignment)
		{
			_printer.PrintMaxiCode(text, (ALVIRIOPrinterManagerWrapper.MaxiCodeMode)maxiCodeMode,
							(ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The three GS1 DataBar variants differ in their extra argument: none, a module height, or
		/// a column count.
		/// </summary>
		public void PrintGS1DataBarStacked(string text, ModuleSize moduleSize, PrintAlignment alignment)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintGS1DataBarStacked(text, size,
							(ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintGS1DataBarStackedOmnidirectional(string text, int moduleHeight, ModuleSize moduleSize, PrintAlignment alignment)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintGS1DataBarStackedOmnidirectional(text, moduleHeight, size,
							(ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintGS1DataBarExpandedStacked(string text, int column, ModuleSize moduleSize, PrintAlignment alignment)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintGS1DataBarExpandedStacked(text, column, size,
							(ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Unlike the QR and PDF417 methods, layer and error correction are plain ints here and are
		/// forwarded without conversion.
		/// </summary>
		public void PrintAztecCode(string text, int layer, int errorCorrection, ModuleSize moduleSize, AztecSymbol aztecSymbol, PrintAlignment alignment)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintAztecCode(text, layer, errorCorrection, size,
							(ALVIRIOPrinterManagerWrapper.AztecSymbol)aztecSymbol, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The bytes are wrapped in NSData and sent unchanged, with no processing in this class.
		/// </summary>
		public void SendBinary(byte[] data)
		{
			_printer.SendBinary(NSData.FromArray(data), out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The file name, alignment and dithering are forwarded; nothing is read from the file in
		/// this class.
		/// </summary>
		public void SendDataFile(string fileName, PrintAlignment alignment, Dithering dithering)
		{
			_printer.SendDataFile(fileName, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, (ALVIRIOPrinterManagerWrapper.Dithering)dithering, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// logoId must name a logo stored with RegisterLogo; this class does not check that.
		/// </summary>
		public void PrintLogo(string logoId, PrintAlignment alignment)
		{
			_printer.PrintLogo(logoId, (ALVIRIOPrinterManagerWrapper.PrintAlignment)alignment, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// This class does not track whether page mode is active; every page-mode method below is
		/// forwarded whatever the current mode.
		/// </summary>
		public void EnterPageMode()
		{
			_printer.EnterPageMode(out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void ExitPageMode()
		{
			_printer.ExitPageMode(out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The area coordinates pass through without any check of width or height.
		/// </summary>
		public void SetPageModeArea(int x, int y, int width, int height)
		{
			_printer.SetPageModeArea(x, y, width, height,
							out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetPageModeDirection(Direction direction)
		{
			_printer.SetPageModeDirection((ALVIRIOPrinterManagerWrapper.Direction)direction, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void SetPageModeLineSpacing(int lineSpacing)
		{
			_printer.SetPageModeLineSpacing(lineSpacing, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The cutting method is converted by value, as in CutPaper.
		/// </summary>
		public void PrintPageMode(CuttingMethod cuttingMethod)
		{
			_printer.PrintPageMode((ALVIRIOPrinterManagerWrapper.CuttingMethod)cuttingMethod, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The page-mode print methods take start coordinates and have no alignment argument,
		/// unlike their line-mode counterparts.
		/// </summary>
		public void PrintPageModeText(int startX, int startY, string text)
		{
			_printer.PrintPageModeText(startX, startY, text, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Same attributes as the first SendTextEx overload, placed at a start coordinate.
		/// </summary>
		public void PrintPageModeTextEx(int startX, int startY, string text, CharacterBold bold, CharacterUnderline underline,
							CharacterReverse reverse, CharacterFont font, CharacterScale scale)
		{
			_printer.PrintPageModeTextEx(startX, startY, text, (ALVIRIOPrinterManagerWrapper.CharacterBold)bold, (ALVIRIOPrinterManagerWrapper.CharacterUnderline)underline,
								(ALVIRIOPrinterManagerWrapper.CharacterReverse)reverse, (ALVIRIOPrinterManagerWrapper.CharacterFont)font, (ALVIRIOPrinterManagerWrapper.CharacterScale)scale,
								out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Mirrors PrintBarcode: the module size goes through ConvertModuleSize, the start
		/// coordinates replace alignment, and the other two overloads add NwRatio or take raw
		/// bytes.
		/// </summary>
		public void PrintPageModeBarcode(int startX, int startY, BarcodeSymbol barcodeSymbol, string text, ModuleSize moduleSize,
							int moduleHeight, HriPosition hriPosition, CharacterFont hriFont)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeBarcode(startX, startY, (ALVIRIOPrinterManagerWrapper.BarcodeSymbol)barcodeSymbol, text,
							size, moduleHeight, (ALVIRIOPrinterManagerWrapper.HriPosition)hriPosition, (ALVIRIOPrinterManagerWrapper.CharacterFont)hriFont, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintPageModeBarcode(int startX, int startY, BarcodeSymbol barcodeSymbol, string text, ModuleSize moduleSize,
							int moduleHeight, HriPosition hriPosition, CharacterFont hriFont, NwRatio nwRatio)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeBarcode(startX, startY, (ALVIRIOPrinterManagerWrapper.BarcodeSymbol)barcodeSymbol, text,
							size, moduleHeight, (ALVIRIOPrinterManagerWrapper.HriPosition)hriPosition, (ALVIRIOPrinterManagerWrapper.CharacterFont)hriFont, (ALVIRIOPrinterManagerWrapper.NwRatio)nwRatio, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The byte[] payload is wrapped in NSData before the call.
		/// </summary>
		public void PrintPageModeBarcode(int startX, int startY, BarcodeSymbol barcodeSymbol, byte[] data, ModuleSize moduleSize,
									  int moduleHeight, HriPosition hriPosition, CharacterFont hriFont)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeBarcode(startX, startY, (ALVIRIOPrinterManagerWrapper.BarcodeSymbol)barcodeSymbol, NSData.FromArray(data),
							size, moduleHeight, (ALVIRIOPrinterManagerWrapper.HriPosition)hriPosition, (ALVIRIOPrinterManagerWrapper.CharacterFont)hriFont, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// row and column are forwarded unchanged, as in PrintPDF417.
		/// </summary>
		public void PrintPageModePDF417(int startX, int startY, string text, ErrorCorrection errorCorrection,
									  int row, int column, ModuleSize moduleSize, int moduleHeight, Pdf417Symbol pdf417Symbol)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModePDF417(startX, startY, text, (ALVIRIOPrinterManagerWrapper.ErrorCorrection)errorCorrection,
							  row, column, size, moduleHeight, (ALVIRIOPrinterManagerWrapper.Pdf417Symbol)pdf417Symbol, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintPageModeQRcode(int startX, int startY, string text, ErrorCorrection errorCorrection,
									  ModuleSize moduleSize, QrModel model)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeQRcode(startX, startY, text, (ALVIRIOPrinterManagerWrapper.ErrorCorrection)errorCorrection,
							 size, (ALVIRIOPrinterManagerWrapper.QRModel)model, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintPageModeDataMatrix(int startX, int startY, string text, DataMatrixModule dataMatrixModule, ModuleSize moduleSize)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeDataMatrix(startX, startY, text, (ALVIRIOPrinterManagerWrapper.DataMatrixModule)dataMatrixModule,
							 size, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// No module size here either, so no conversion and no ERROR_INVALID_PARAM from
		/// ConvertModuleSize.
		/// </summary>
		public void PrintPageModeMaxiCode(int startX, int startY, string text, MaxiCodeMode maxiCodeMode)
		{
			_printer.PrintPageModeMaxiCode(startX, startY, text, (ALVIRIOPrinterManagerWrapper.MaxiCodeMode)maxiCodeMode, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintPageModeGS1DataBarStacked(int startX, int startY, string text, ModuleSize moduleSize)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeGS1DataBarStacked(startX, startY, text, size, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintPageModeGS1DataBarStackedOmnidirectional(int startX, int startY, string text, int moduleHeight, ModuleSize moduleSize)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeGS1DataBarStackedOmnidirectional(startX, startY, text,
							moduleHeight, size, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintPageModeGS1DataBarExpandedStacked(int startX, int startY, string text, int column, ModuleSize moduleSize)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeGS1DataBarExpandedStacked(startX, startY, text, column, size, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintPageModeAztecCode(int startX, int startY, string text, int layer, int errorCorrection,
							ModuleSize moduleSize, AztecSymbol aztecSymbol)
		{
			var size = ConvertModuleSize(moduleSize);
			_printer.PrintPageModeAztecCode(startX, startY, text, layer, errorCorrection,
							size, (ALVIRIOPrinterManagerWrapper.AztecSymbol)aztecSymbol, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Raw bytes for page mode, wrapped in NSData like SendBinary.
		/// </summary>
		public void SendPageModeBinary(byte[] data)
		{
			_printer.SendPageModeBinary(NSData.FromArray(data), out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// The image file is forwarded by name with the dithering enum converted by value.
		/// </summary>
		public void PrintPageModeImageFile(int startX, int startY, string fileName, Dithering dithering)
		{
			_printer.PrintPageModeImageFile(startX, startY, fileName, (ALVIRIOPrinterManagerWrapper.Dithering)dithering, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Rectangle and line take the same four coordinates and line style; only the wrapper
		/// method differs.
		/// </summary>
		public void PrintPageModeRectangle(int startX, int startY, int endX, int endY, LineStyle lineStyle)
		{
			_printer.PrintPageModeRectangle(startX, startY, endX, endY,
							(ALVIRIOPrinterManagerWrapper.LineStyle)lineStyle, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		public void PrintPageModeLine(int startX, int startY, int endX, int endY, LineStyle lineStyle)
		{
			_printer.PrintPageModeLine(startX, startY, endX, endY,
							(ALVIRIOPrinterManagerWrapper.LineStyle)lineStyle, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>
		/// Prints a logo stored with RegisterLogo at the given position.
		/// </summary>
		public void PrintPageModeLogo(int startX, int startY, string logoId)
		{
			_printer.PrintPageModeLogo(startX, startY, logoId, out NSError error);
			if (error != null && error.Code != 0)
			{
				throw new PrinterException((int)error.Code, error.LocalizedDescription);
			}
		}

		/// <summary>Obtains ALVIRIO bluetooth printer or all ALVIRIO USB printer.</summary>
		/// <returns>Returns an DeviceInfo array of ALVIRIO's connected printer.</returns>
		private DeviceInfo[] GetConnectedEAAccessories(bool isUSB)
		{
			// Reads the platform's current list of attached External Accessory devices at every
			// call; nothing is cached between calls.
			var accessories = EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories;
			if (accessories == null && accessories.Length == 0)
			{
				return null;
			}

			// Example: with one accessory that exposes a macAddress value and one that does not,
			// isUSB false returns only the first as a Bluetooth entry, and isUSB true returns only
			// the second as a USB entry.
			List<DeviceInfo> list = new List<DeviceInfo>();
			for (int i = 0; i < accessories.Length; i++)
			{
				EAAccessory acc = accessories[i];
				// Only the first protocol string is compared, so an accessory that lists the
				// expected protocol in a later position is skipped.
				if (acc.ProtocolStrings.Length > 0 && acc.ProtocolStrings[0].Equals(@"com.alvirio-ps.siieap"))
				{
					// The address is read through key-value coding under the key macAddress;
					// whether a value exists decides if the accessory counts as Bluetooth or USB.
					NSString btAddress = (NSString)acc.ValueForKey((NSString)@"macAddress");
					// USB entries get an empty address string, so they can be connected only
					// through the USB path of Connect, which uses the name.
					if (isUSB && btAddress == null)
					{
						DeviceInfo dev = new DeviceInfo(PortType.PORT_TYPE_USB, acc.Name, "");
						list.Add(dev);
					}
					else if (!isUSB && btAddress != null)
					{
						// Bluetooth entries carry the accessory name and its address; Connect
						// matches the caller's address against this value.
						DeviceInfo dev = new DeviceInfo(PortType.PORT_TYPE_BLUETOOTH, acc.Name, (string)btAddress, true);
						list.Add(dev);
					}
				}
			}

			// When no accessory qualifies the array is empty, which Connect treats the same as
			// null.
			return list.ToArray();
		}

		/// <summary>
		/// Maps each managed ModuleSize member to the wrapper member of the same name, so these two
		/// enums, unlike the others, do not need matching numbers. Each method that takes a
		/// ModuleSize calls this before the wrapper, so an unmapped value fails early.
		/// </summary>
		private ALVIRIOPrinterManagerWrapper.ModuleSize ConvertModuleSize(ModuleSize moduleSize)
		{
			// Example: ModuleSize.QR_MODULE_SIZE_4 returns the wrapper's QR_MODULE_SIZE_4,
			// whatever number either enum gives it.
			switch (moduleSize)
			{
				//Barcode
				case ModuleSize.BARCODE_MODULE_WIDTH_2: return ALVIRIOPrinterManagerWrapper.ModuleSize.BARCODE_MODULE_WIDTH_2;
				case ModuleSize.BARCODE_MODULE_WIDTH_3: return ALVIRIOPrinterManagerWrapper.ModuleSize.BARCODE_MODULE_WIDTH_3;
				case ModuleSize.BARCODE_MODULE_WIDTH_4: return ALVIRIOPrinterManagerWrapper.ModuleSize.BARCODE_MODULE_WIDTH_4;
				case ModuleSize.BARCODE_MODULE_WIDTH_5: return ALVIRIOPrinterManagerWrapper.ModuleSize.BARCODE_MODULE_WIDTH_5;
				case ModuleSize.BARCODE_MODULE_WIDTH_6: return ALVIRIOPrinterManagerWrapper.ModuleSize.BARCODE_MODULE_WIDTH_6;

				//PDF417
				case ModuleSize.PDF417_MODULE_WIDTH_2: return ALVIRIOPrinterManagerWrapper.ModuleSize.PDF417_MODULE_WIDTH_2;
				case ModuleSize.PDF417_MODULE_WIDTH_3: return ALVIRIOPrinterManagerWrapper.ModuleSize.PDF417_MODULE_WIDTH_3;
				case ModuleSize.PDF417_MODULE_WIDTH_4: return ALVIRIOPrinterManagerWrapper.ModuleSize.PDF417_MODULE_WIDTH_4;
				case ModuleSize.PDF417_MODULE_WIDTH_5: return ALVIRIOPrinterManagerWrapper.ModuleSize.PDF417_MODULE_WIDTH_5;
				case ModuleSize.PDF417_MODULE_WIDTH_6: return ALVIRIOPrinterManagerWrapper.ModuleSize.PDF417_MODULE_WIDTH_6;
				case ModuleSize.PDF417_MODULE_WIDTH_7: return ALVIRIOPrinterManagerWrapper.ModuleSize.PDF417_MODULE_WIDTH_7;
				case ModuleSize.PDF417_MODULE_WIDTH_8: return ALVIRIOPrinterManagerWrapper.ModuleSize.PDF417_MODULE_WIDTH_8;

				//QR
				case ModuleSize.QR_MODULE_SIZE_2: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_2;
				case ModuleSize.QR_MODULE_SIZE_3: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_3;
				case ModuleSize.QR_MODULE_SIZE_4: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_4;
				case ModuleSize.QR_MODULE_SIZE_5: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_5;
				case ModuleSize.QR_MODULE_SIZE_6: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_6;
				case ModuleSize.QR_MODULE_SIZE_7: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_7;
				case ModuleSize.QR_MODULE_SIZE_8: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_8;
				case ModuleSize.QR_MODULE_SIZE_9: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_9;
				case ModuleSize.QR_MODULE_SIZE_10: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_10;
				case ModuleSize.QR_MODULE_SIZE_11: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_11;
				case ModuleSize.QR_MODULE_SIZE_12: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_12;
				case ModuleSize.QR_MODULE_SIZE_13: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_13;
				case ModuleSize.QR_MODULE_SIZE_14: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_14;
				case ModuleSize.QR_MODULE_SIZE_15: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_15;
				case ModuleSize.QR_MODULE_SIZE_16: return ALVIRIOPrinterManagerWrapper.ModuleSize.QR_MODULE_SIZE_16;

				//DataMatrix
				case ModuleSize.DATAMATRIX_MODULE_SIZE_2: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_2;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_3: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_3;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_4: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_4;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_5: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_5;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_6: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_6;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_7: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_7;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_8: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_8;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_9: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_9;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_10: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_10;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_11: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_11;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_12: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_12;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_13: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_13;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_14: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_14;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_15: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_15;
				case ModuleSize.DATAMATRIX_MODULE_SIZE_16: return ALVIRIOPrinterManagerWrapper.ModuleSize.DATAMATRIX_MODULE_SIZE_16;

				//GS1DataBar
				case ModuleSize.GS1DATABAR_MODULE_SIZE_2: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_2;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_3: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_3;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_4: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_4;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_5: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_5;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_6: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_6;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_7: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_7;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_8: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_8;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_9: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_9;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_10: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_10;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_11: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_11;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_12: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_12;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_13: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_13;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_14: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_14;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_15: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_15;
				case ModuleSize.GS1DATABAR_MODULE_SIZE_16: return ALVIRIOPrinterManagerWrapper.ModuleSize.GS1DATABAR_MODULE_SIZE_16;

				//AztecCode
				case ModuleSize.AZTECCODE_MODULE_SIZE_2: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_2;
				case ModuleSize.AZTECCODE_MODULE_SIZE_3: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_3;
				case ModuleSize.AZTECCODE_MODULE_SIZE_4: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_4;
				case ModuleSize.AZTECCODE_MODULE_SIZE_5: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_5;
				case ModuleSize.AZTECCODE_MODULE_SIZE_6: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_6;
				case ModuleSize.AZTECCODE_MODULE_SIZE_7: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_7;
				case ModuleSize.AZTECCODE_MODULE_SIZE_8: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_8;
				case ModuleSize.AZTECCODE_MODULE_SIZE_9: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_9;
				case ModuleSize.AZTECCODE_MODULE_SIZE_10: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_10;
				case ModuleSize.AZTECCODE_MODULE_SIZE_11: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_11;
				case ModuleSize.AZTECCODE_MODULE_SIZE_12: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_12;
				case ModuleSize.AZTECCODE_MODULE_SIZE_13: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_13;
				case ModuleSize.AZTECCODE_MODULE_SIZE_14: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_14;
				case ModuleSize.AZTECCODE_MODULE_SIZE_15: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_15;
				case ModuleSize.AZTECCODE_MODULE_SIZE_16: return ALVIRIOPrinterManagerWrapper.ModuleSize.AZTECCODE_MODULE_SIZE_16;
			}

			// Reached only for a value that matches no case, such as an int cast to ModuleSize;
			// the message includes that value.
			throw new PrinterException(PrinterException.ERROR_INVALID_PARAM, $"Parameter is invalid. moduleSize={moduleSize}");
		}
    }
}
