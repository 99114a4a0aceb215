/*
 * Wraps the toolkit's discovery event, a java.util.EventObject that carries a source object and an
 * integer event type. Building one from C# creates the Java object with both values, and EventType
 * reads the type back from Java: 1 marks a finished discovery and 2 a cancelled one. A cached
 * callback lets Java reach an EventType override in a managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Velrevio.Sdk.Thermalprinter
{
    /// <summary>
    /// EventFinishedDiscovery and EventCanceledDiscovery are the values to compare EventType with.
    /// The getter returns the raw Java int, so other values are not excluded.
    /// </summary>
    [Register("com/velrevio/sdk/thermalprinter/PrinterEvent", DoNotGenerateAcw = true)]
    public class PrinterEvent : Java.Util.EventObject
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterEvent']/field[@name='EVENT_CANCELED_DISCOVERY']"
        [Register("EVENT_CANCELED_DISCOVERY")]
        public const int EventCanceledDiscovery = (int) 2;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterEvent']/field[@name='EVENT_FINISHED_DISCOVERY']"
        [Register("EVENT_FINISHED_DISCOVERY")]
        public const int EventFinishedDiscovery = (int) 1;

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/thermalprinter/PrinterEvent", typeof (PrinterEvent));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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

        protected PrinterEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterEvent']/constructor[@name='PrinterEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
        [Register (".ctor", "(Ljava/lang/Object;I)V", "")]
        public unsafe PrinterEvent (Java.Lang.Object source, int eventType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/Object;I)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null source becomes a null JNI reference. java.util.EventObject rejects a null
                // source with IllegalArgumentException, which then surfaces from this constructor.
                __args [0] = new JniArgumentValue (((object) source == null) ? IntPtr.Zero : source.Handle);
                __args [1] = new JniArgumentValue (eventType);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the source wrapper reachable until the JNI calls end, so its handle stays
                // valid while Java reads it; this runs even when construction throws.
                GC.KeepAlive (source);
            }
        }

        static Delegate cb_getEventType;
#pragma warning disable 0169
        /// <summary>
        /// Builds the Java-to-managed delegate for getEventType once and caches it. The Register
        /// attribute on EventType names this method, and the runtime uses it when a managed
        /// subclass overrides EventType.
        /// </summary>
        static Delegate GetGetEventTypeHandler ()
        {
            if (cb_getEventType == null)
                cb_getEventType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEventType);
            return cb_getEventType;
        }

        static int n_GetEventType (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed wrapper for the Java object without taking over its reference, so
            // an override of EventType answers the Java call.
            Com.Velrevio.Sdk.Thermalprinter.PrinterEvent __this = global::Java.Lang.Object.GetObject<Com.Velrevio.Sdk.Thermalprinter.PrinterEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EventType;
        }
#pragma warning restore 0169

        public virtual unsafe int EventType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterEvent']/method[@name='getEventType' and count(parameter)=0]"
            [Register ("getEventType", "()I", "GetGetEventTypeHandler")]
            get {
                const string __id = "getEventType.()I";
                try {
                    // Calls Java getEventType by name and signature; "()I" means no parameters and
                    // an int result.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }
    }
}
