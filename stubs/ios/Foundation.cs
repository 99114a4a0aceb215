// Stand-in for the iOS Foundation framework (not available outside iOS): only the members and
// conversions that the facade and the printer stand-in use, holding plain .NET values.
using System;
using System.Collections.Generic;

namespace Foundation
{
	public class NSObject
	{
		/// <summary>Boxes a managed value: strings become NSString, numbers NSNumber, null stays null.</summary>
		public static NSObject FromObject(object obj)
		{
			switch (obj)
			{
				// Null gives null in this stub, unlike Xamarin.iOS, where
				// NSObject.FromObject(null) gives NSNull.Null.
				case null: return null;
				case NSObject native: return native;
				case string text: return (NSString)text;
				case IConvertible number: return new NSNumber(number);
				default: throw new ArgumentException($"{obj.GetType()} has no native form.");
			}
		}
	}

	public class NSString : NSObject
	{
		private readonly string _value;

		private NSString(string value)
		{
			_value = value;
		}

		public static explicit operator NSString(string value) => value == null ? null : new NSString(value);

		public static explicit operator string(NSString value) => value?._value;

		public override string ToString() => _value;
	}

	public class NSNumber : NSObject
	{
		private readonly IConvertible _value;

		public NSNumber(IConvertible value)
		{
			_value = value;
		}

		public int Int32Value => Convert.ToInt32(_value);

		public static explicit operator int(NSNumber number) => number.Int32Value;

		public override string ToString() => _value.ToString();
	}

	public class NSData : NSObject
	{
		private readonly byte[] _bytes;

		private NSData(byte[] bytes)
		{
			_bytes = bytes;
		}

		public static NSData FromArray(byte[] bytes) => new NSData((byte[])bytes.Clone());

		public byte[] ToArray() => (byte[])_bytes.Clone();

		public override string ToString() => BitConverter.ToString(_bytes);
	}

	public class NSError : NSObject
	{
		public NSError(nint code, string localizedDescription)
		{
			Code = code;
			LocalizedDescription = localizedDescription;
		}

		public nint Code { get; }

		public string LocalizedDescription { get; }
	}

	public class NSMutableArray : NSObject
	{
		private readonly List<NSObject> _items = new List<NSObject>();

		public nuint Count => (nuint)_items.Count;

		public void Add(NSObject item) => _items.Add(item);

		public T GetItem<T>(nuint index) where T : NSObject => (T)_items[(int)index];
	}
}
