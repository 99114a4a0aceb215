/*
 * Defines the exception that carries a printer error code, with an optional message and inner
 * exception. Every constructor stores the code in Exception.HResult, so callers read HResult and
 * compare it with the ERROR_ constants. The constants are all negative and fall in bands by
 * hundreds: -1 to -31, -101 to -111, -201, -301 to -313, -401 to -404 and -501 to -512, with -9999
 * standing apart.
 */
using System;

namespace ALVIRIO.SDK.Xamarin.Printer
{
	public class PrinterException : Exception
	{
		#region 宣言

		/// <summary>
		/// No constructor checks the code against this list, so any int, including zero or positive
		/// values, is stored as given.
		/// </summary>
		public const int ERROR_ACCESS_DENIED = -1;
		public const int ERROR_SHARING_VIOLATION = -11;
		public const int ERROR_PORT_NOT_OPENED = -12;
		public const int ERROR_DEVICE_NOT_CONNECTED = -21;
		public const int ERROR_OFFLINE = -22;
		public const int ERROR_EXTERNAL_DEVICE_NOT_CONNECTED = -23;
		public const int ERROR_DEVICE_INITIALIZE_FAILED = -31;
		public const int ERROR_DATA_SIZE_ZERO = -101;
		public const int ERROR_OVER_MAX_DATA_SIZE = -102;
		public const int ERROR_DATA_SIZE_INVALID = -103;
		public const int ERROR_ENCODE_FAILED = -111;
		public const int ERROR_TIMEOUT = -201;
		public const int ERROR_FILE_NOT_FOUND = -301;
		public const int ERROR_FILE_USED = -302;
		public const int ERROR_FILE_INVALID = -303;
		public const int ERROR_LOW_MEMORY = -311;
		public const int ERROR_OVER_MAX_IMAGE = -312;
		public const int ERROR_LOGO_NOT_DEFINED = -313;
		public const int ERROR_LOW_USER_AREA = -401;
		public const int ERROR_LOW_EXTERNAL_RAM = -402;
		public const int ERROR_NOT_REGISTERD = -403;
		public const int ERROR_NOT_UNREGISTERD = -404;
		public const int ERROR_INVALID_NO = -501;
		public const int ERROR_OVER_STYLE_NUM = -502;
		public const int ERROR_INVALID_DATA = -503;
		public const int ERROR_PAGE_MODE_SPECIFIED = -511;
		public const int ERROR_PAGE_MODE_NOT_SPECIFIED = -512;
		public const int ERROR_INVALID_PARAM = -9999;

		#endregion

		#region コンストラクタ・デストラクタ

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name='code'>
		/// エラーコード
		/// </param>
		public PrinterException (int code) : base()
		{
			// Runs after the base constructor, so it replaces the default HResult that Exception
			// assigned.
			HResult = (code);
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name='code'>
		/// Code.
		/// </param>
		/// <param name='message'>
		/// Message.
		/// </param>
		public PrinterException (int code, string message) : base(message)
		{
			HResult = (code);
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name='code'>
		/// Code.
		/// </param>
		/// <param name='message'>
		/// Message.
		/// </param>
		/// <param name='innerException'>
		/// Inner exception.
		/// </param>
		public PrinterException (int code, string message, Exception innerException) : base(message, innerException)
		{
			// The inner exception is kept only for chaining; the stored code comes from the code
			// argument, not from the inner exception's HResult.
			HResult = (code);
		}

		#endregion
	}
}
