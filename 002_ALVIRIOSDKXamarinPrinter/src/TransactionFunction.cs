/*
 * Transaction steps for ControlTransaction: TRANSACTION_CLEAR is 0, TRANSACTION_START is 1 and
 * TRANSACTION_PRINT is 2.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum TransactionFunction
	{
		TRANSACTION_CLEAR,
		TRANSACTION_START,
		TRANSACTION_PRINT,
	}
}
