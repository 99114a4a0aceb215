/*
 * Checks the Android binding of a Java printer SDK from managed code. PrinterException and
 * PrinterEvent are Java-backed objects with non-zero handles, and a null event source is refused
 * with Java's IllegalArgumentException. Discovery's finish and cancel reach a managed listener, a
 * Java-side listener is called through the interface that GetObject returns, and the string
 * constants keep Java format placeholders.
 */
using System;
using Android.Runtime;
using Com.Velrevio.Sdk.Thermalprinter;
using Toolkit;
using Xunit;

namespace Printer.Tests
{
	public class BindingTests
	{
		private class Listener : Java.Lang.Object, IPrinterListener
		{
			/// <summary>
			/// Holds only the last event, so each assertion reads the event just delivered.
			/// </summary>
			public PrinterEvent Received;

			public void FinishEvent(PrinterEvent p0) => Received = p0;
		}

		[Fact]
		public void ToolkitExceptionCarriesCodeAndMessageFromJava()
		{
			var caught = Assert.Throws<PrinterException>(new Action(() => throw new PrinterException(PrinterException.ErrorTimeout, "Receive timeout.")));

			Assert.NotEqual(IntPtr.Zero, caught.Handle);
			Assert.Equal((-201, "Receive timeout."), (caught.ErrorCode, caught.Message));
		}

		[Fact]
		public void EventReadsBackItsTypeAndRefusesANullSource()
		{
			var printerEvent = new PrinterEvent(new PrinterConstants(), PrinterEvent.EventCanceledDiscovery);

			Assert.Equal(2, printerEvent.EventType);
			var refused = Assert.Throws<Java.Lang.IllegalArgumentException>(() => new PrinterEvent(null, PrinterEvent.EventFinishedDiscovery));
			Assert.Equal("null source", refused.Message);
		}

		[Fact]
		public void ManagedListenerHearsDiscoveryFinishAndCancel()
		{
			var listener = new Listener();
			var discovery = new PrinterDiscovery(listener);

			discovery.Finish();
			Assert.Equal(PrinterEvent.EventFinishedDiscovery, listener.Received.EventType);
			discovery.Cancel();
			Assert.Equal(PrinterEvent.EventCanceledDiscovery, listener.Received.EventType);
		}

		[Fact]
		public void JavaListenerIsCalledThroughItsInvoker()
		{
			var javaListener = new JavaPrinterListener();
			// DoNotTransfer leaves the JNI reference owned by javaListener. The result wraps the
			// Java object as IPrinterListener, so FinishEvent goes through JNI to the Java
			// implementation.
			var listener = Java.Lang.Object.GetObject<IPrinterListener>(javaListener.Handle, JniHandleOwnership.DoNotTransfer);

			listener.FinishEvent(new PrinterEvent(new PrinterConstants(), PrinterEvent.EventFinishedDiscovery));

			Assert.Equal(new[] { PrinterEvent.EventFinishedDiscovery }, javaListener.EventTypes);
		}

		[Fact]
		public void ConstantsAreJavaFormatPatterns()
		{
			Assert.NotEqual(IntPtr.Zero, new PrinterConstants().Handle);
			// The constants hold %d and %s placeholders, which Replace fills here in place of
			// formatting.
			Assert.Equal("AztecCode data size is over 300 bytes.", PrinterConstants.AzteccodeSizeOver.Replace("%d", "300"));
			Assert.Equal("Parameter is invalid.:logoId is null.", PrinterConstants.InvalidParamNull.Replace("%s", "logoId"));
		}
	}
}
