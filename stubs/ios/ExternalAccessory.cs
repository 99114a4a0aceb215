// Stand-in for the iOS ExternalAccessory framework (not available outside iOS): the connected
// accessory list is the one that a caller (the example, a test) puts there.
using Foundation;

namespace ExternalAccessory
{
	public class EAAccessoryManager
	{
		public static EAAccessoryManager SharedAccessoryManager { get; } = new EAAccessoryManager();

		public EAAccessory[] ConnectedAccessories { get; set; } = new EAAccessory[0];
	}

	public class EAAccessory : NSObject
	{
		private readonly string _macAddress;

		/// <summary>A Bluetooth accessory has a MAC address; a USB one has none (null).</summary>
		public EAAccessory(string name, string macAddress, params string[] protocolStrings)
		{
			Name = name;
			_macAddress = macAddress;
			ProtocolStrings = protocolStrings;
		}

		public string Name { get; }

		public string[] ProtocolStrings { get; }

		/// <summary>Key-value coding: only the key "macAddress" is known.</summary>
		public NSObject ValueForKey(NSString key) => (string)key == "macAddress" ? (NSString)_macAddress : null;
	}
}
