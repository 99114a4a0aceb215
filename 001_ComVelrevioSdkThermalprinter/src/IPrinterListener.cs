/*
 * Maps a Java printer listener interface into C#; the Register attributes bind the interface and
 * its callback to their Java names, with a named invoker class wrapping Java-side instances.
 */
using Android.Runtime;

namespace Com.Velrevio.Sdk.Thermalprinter {
	//interface com.velrevio.sdk.thermalprinter.PrinterListener
	[Register ("com/velrevio/sdk/thermalprinter/PrinterListener", "", "Com.Velrevio.Sdk.Thermalprinter.IPrinterListenerInvoker")]
	public interface IPrinterListener : global::Java.Util.IEventListener {

		/// <summary>
		/// The JNI signature takes one PrinterEvent and returns void, so the Java and C# signatures
		/// must keep matching.
		/// </summary>
		[global::Android.Runtime.Register ("finishEvent", "(Lcom/velrevio/sdk/thermalprinter/PrinterEvent;)V", "GetFinishEvent_Lcom_velrevio_sdk_thermalprinter_PrinterEvent_Handler:Com.Velrevio.Sdk.Thermalprinter.IPrinterListenerInvoker, droidBindingALVIRIOPrinterManager")]
		void FinishEvent (global::Com.Velrevio.Sdk.Thermalprinter.PrinterEvent p0);
	}
}
