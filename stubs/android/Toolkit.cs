// Stand-in for the printer toolkit's Java classes (the maker's Java code, which can't be had): the
// classes the binding wraps, the toolkit's discovery that reports to a PrinterListener, and a
// listener written in Java.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
    public static partial class JavaVM
    {
        /// <summary>Loads a Java class by its JNI name and runs the constructor with this signature.</summary>
        internal static unsafe object New (string className, string signature, JniArgumentValue* args)
        {
            switch (className + "." + signature) {
            case "com/velrevio/sdk/thermalprinter/PrinterException.(ILjava/lang/String;)V":
                return new Toolkit.PrinterExceptionObject (args [0].Int32, (string) Get (args [1].Reference));
            case "com/velrevio/sdk/thermalprinter/PrinterEvent.(Ljava/lang/Object;I)V":
                return new Toolkit.PrinterEventObject (args [0].Reference, args [1].Int32);
            case "com/velrevio/sdk/thermalprinter/PrinterConstants.()V":
                return new Toolkit.PrinterConstantsObject ();
            default:
                throw new MissingMethodException (className, signature);
            }
        }
    }
}

namespace Toolkit
{
    sealed class PrinterExceptionObject : JavaObject
    {
        readonly int code;
        readonly string message;

        public PrinterExceptionObject (int code, string message)
        {
            this.code = code;
            this.message = message;
        }

        public override unsafe object Invoke (string encodedMember, JniArgumentValue* args)
        {
            switch (encodedMember) {
            case "getErrorCode.()I":
                return code;
            case "getMessage.()Ljava/lang/String;":
                return message;
            default:
                throw NoSuchMethod (encodedMember);
            }
        }
    }

    sealed class PrinterEventObject : JavaObject
    {
        public PrinterEventObject (IntPtr source, int eventType)
        {
            // As java.util.EventObject does.
            if (source == IntPtr.Zero)
                throw new Java.Lang.IllegalArgumentException ("null source");
            Source = source;
            EventType = eventType;
        }

        public IntPtr Source { get; }

        public int EventType { get; }

        public override unsafe object Invoke (string encodedMember, JniArgumentValue* args)
        {
            return encodedMember == "getEventType.()I" ? EventType : throw NoSuchMethod (encodedMember);
        }
    }

    sealed class PrinterConstantsObject : JavaObject
    {
        public override unsafe object Invoke (string encodedMember, JniArgumentValue* args)
        {
            throw NoSuchMethod (encodedMember);
        }
    }

    /// <summary>
    /// The toolkit's printer discovery: it holds a PrinterListener and, when discovery finishes or
    /// is cancelled, calls finishEvent on it with a PrinterEvent of type 1 or 2 whose source it is.
    /// </summary>
    public sealed class PrinterDiscovery
    {
        internal const string FinishEvent = "finishEvent.(Lcom/velrevio/sdk/thermalprinter/PrinterEvent;)V";

        readonly IntPtr listener;
        readonly IntPtr handle;

        public PrinterDiscovery (IJavaObject listener)
        {
            this.listener = listener.Handle;
            handle = JavaVM.Add (this);
        }

        public void Finish ()
        {
            End (1);
        }

        public void Cancel ()
        {
            End (2);
        }

        unsafe void End (int eventType)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (JavaVM.Add (new PrinterEventObject (handle, eventType)));
            JavaVM.Invoke (listener, FinishEvent, args);
        }
    }

    /// <summary>A PrinterListener written in Java: it keeps the type of each event it gets.</summary>
    public sealed class JavaPrinterListener : JavaObject
    {
        public JavaPrinterListener ()
        {
            Handle = JavaVM.Add (this);
        }

        public IntPtr Handle { get; }

        public List<int> EventTypes { get; } = new List<int> ();

        public override unsafe object Invoke (string encodedMember, JniArgumentValue* args)
        {
            if (encodedMember != PrinterDiscovery.FinishEvent)
                throw NoSuchMethod (encodedMember);
            EventTypes.Add (((PrinterEventObject) JavaVM.Get (args [0].Reference)).EventType);
            return null;
        }
    }
}
