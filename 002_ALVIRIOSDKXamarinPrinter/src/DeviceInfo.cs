/*
 * Holds what is known about one printer device: its connection kind, its name and the address that
 * fits that kind. Each of the three constructors fills a different address field: a Bluetooth
 * address with bond state, a MAC plus IP address, or a device path. Properties are set only by
 * constructors.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public class DeviceInfo
	{
		public bool IsBonded {
			get;
			private set;
		}

		public PortType PortType {
			get;
			private set;
		}

		public string DeviceName {
			get;
			private set;
		} = "";

		/// <summary>
		/// Address strings start as empty, so those a constructor leaves unset read as "" rather
		/// than null. IsBonded stays false unless the Bluetooth constructor sets it.
		/// </summary>
		public string BluetoothAddress {
			get;
			private set;
		} = "";

		public string MacAddress {
			get;
			private set;
		} = "";

		public string IpAddress {
			get;
			private set;
		} = "";

		public string DevicePath {
			get;
			private set;
		} = "";

		public DeviceInfo (PortType portType, string deviceName, string bluetoothAddress, bool isBonded)
		{
			PortType = portType;
			DeviceName = deviceName;
			BluetoothAddress = bluetoothAddress;
			IsBonded = isBonded;
		}

		public DeviceInfo (PortType portType, string deviceName, string macAddress, string ipAddress)
		{
			PortType = portType;
			DeviceName = deviceName;
			MacAddress = macAddress;
			IpAddress = ipAddress;
		}

		public DeviceInfo (PortType portType, string deviceName, string devicePath)
		{
			PortType = portType;
			DeviceName = deviceName;
			DevicePath = devicePath;
		}
	}
}
