/*
 * Invoker for the Java PrinterListener interface. It wraps a Java-side listener so that C# can call
 * its finishEvent, and its connector, named by the Register attribute on IPrinterListener, gives the
 * runtime the delegate that turns a Java finishEvent call into FinishEvent on a managed listener.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Velrevio.Sdk.Thermalprinter
{
    /// <summary>
    /// The Register attribute binds this invoker to the Java interface's JNI name, and
    /// DoNotGenerateAcw stops a Java callable wrapper class from being generated for it. It only
    /// wraps Java objects that already exist, and has no Java side of its own.
    /// </summary>
    [Register ("com/velrevio/sdk/thermalprinter/PrinterListener", DoNotGenerateAcw = true)]
    internal class IPrinterListenerInvoker : Java.Lang.Object, IPrinterListener
    {
        /// <summary>
        /// One instance is shared by every invoker. Its InstanceMethods is what FinishEvent uses to
        /// reach finishEvent on the wrapped Java object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/thermalprinter/PrinterListener", typeof (IPrinterListenerInvoker));

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java listener handle that reaches managed
        /// code as an IPrinterListener. The transfer argument says who owns the handle that is
        /// passed in.
        /// </summary>
        public IPrinterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        static Delegate cb_finishEvent_Lcom_velrevio_sdk_thermalprinter_PrinterEvent_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate is made on the first request and cached in the static field. Every later
        /// request returns the same delegate.
        /// </summary>
        static Delegate GetFinishEvent_Lcom_velrevio_sdk_thermalprinter_PrinterEvent_Handler ()
        {
            if (cb_finishEvent_Lcom_velrevio_sdk_thermalprinter_PrinterEvent_ == null)
                cb_finishEvent_Lcom_velrevio_sdk_thermalprinter_PrinterEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FinishEvent_Lcom_velrevio_sdk_thermalprinter_PrinterEvent_);
            return cb_finishEvent_Lcom_velrevio_sdk_thermalprinter_PrinterEvent_;
        }

        static void n_FinishEvent_Lcom_velrevio_sdk_thermalprinter_PrinterEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The Java object is resolved to its managed peer. For a listener written in C#, this
            // is that listener itself. DoNotTransfer is used because the callback's caller still
            // owns these handles.
            var __this = global::Java.Lang.Object.GetObject<Com.Velrevio.Sdk.Thermalprinter.IPrinterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Velrevio.Sdk.Thermalprinter.PrinterEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FinishEvent (p0);
        }
#pragma warning restore 0169

        public unsafe void FinishEvent (Com.Velrevio.Sdk.Thermalprinter.PrinterEvent p0)
        {
            const string __id = "finishEvent.(Lcom/velrevio/sdk/thermalprinter/PrinterEvent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null event is passed to Java as a null reference (IntPtr.Zero).
                __args [0] = new JniArgumentValue (((object) p0 == null) ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Only p0's raw handle goes to Java, so p0 is kept reachable until the call
                // returns. Without this, p0 could be collected while Java still uses that handle.
                GC.KeepAlive (p0);
            }
        }
    }
}
