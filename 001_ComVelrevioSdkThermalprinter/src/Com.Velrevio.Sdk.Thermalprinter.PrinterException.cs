/*
 * Wraps the toolkit's Java exception, which pairs a numeric error code with a message. The (code,
 * message) constructor copies the message into a Java string, builds the Java exception and then
 * releases that string. ErrorCode reads the code back from the Java object. Because the class
 * derives from Java.Lang.Exception, C# code can catch it like any other exception, and a cached
 * callback lets Java reach an ErrorCode override in a managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Velrevio.Sdk.Thermalprinter
{
    /// <summary>
    /// Each error code below is a distinct negative int, so a switch on ErrorCode can use all of
    /// them as case labels and none equals zero. For example, ErrorTimeout is -201, ErrorCancelled
    /// is -202, ErrorUnknown is -299 and ErrorInvalidParam is -9999. Being const, each value is
    /// compiled into calling code. Nothing here checks that a code passed to the constructor is one
    /// of them, so ErrorCode can return any int.
    /// </summary>
    [Register("com/velrevio/sdk/thermalprinter/PrinterException", DoNotGenerateAcw = true)]
    public class PrinterException : Java.Lang.Exception
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_ACCESS_DENIED']"
        [Register("ERROR_ACCESS_DENIED")]
        public const int ErrorAccessDenied = -1;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_CANCELLED']"
        [Register("ERROR_CANCELLED")]
        public const int ErrorCancelled = -202;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_DATA_SIZE_INVALID']"
        [Register("ERROR_DATA_SIZE_INVALID")]
        public const int ErrorDataSizeInvalid = -103;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_DATA_SIZE_ZERO']"
        [Register("ERROR_DATA_SIZE_ZERO")]
        public const int ErrorDataSizeZero = -101;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_DEVICE_INITIALIZE_FAILED']"
        [Register("ERROR_DEVICE_INITIALIZE_FAILED")]
        public const int ErrorDeviceInitializeFailed = -31;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_DEVICE_NOT_CONNECTED']"
        [Register("ERROR_DEVICE_NOT_CONNECTED")]
        public const int ErrorDeviceNotConnected = -21;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_ENCODE_FAILED']"
        [Register("ERROR_ENCODE_FAILED")]
        public const int ErrorEncodeFailed = -111;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_EXTERNAL_DEVICE_NOT_CONNECTED']"
        [Register("ERROR_EXTERNAL_DEVICE_NOT_CONNECTED")]
        public const int ErrorExternalDeviceNotConnected = -23;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_FILE_INVALID']"
        [Register("ERROR_FILE_INVALID")]
        public const int ErrorFileInvalid = -303;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_FILE_NOT_FOUND']"
        [Register("ERROR_FILE_NOT_FOUND")]
        public const int ErrorFileNotFound = -301;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_FILE_USED']"
        [Register("ERROR_FILE_USED")]
        public const int ErrorFileUsed = -302;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_INVALID_DATA']"
        [Register("ERROR_INVALID_DATA")]
        public const int ErrorInvalidData = -503;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_INVALID_NO']"
        [Register("ERROR_INVALID_NO")]
        public const int ErrorInvalidNo = -501;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_INVALID_PARAM']"
        [Register("ERROR_INVALID_PARAM")]
        public const int ErrorInvalidParam = -9999;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_IN_USE']"
        [Register("ERROR_IN_USE")]
        public const int ErrorInUse = -13;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_LOCK_STATE']"
        [Register("ERROR_LOCK_STATE")]
        public const int ErrorLockState = -14;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_LOGO_NOT_DEFINED']"
        [Register("ERROR_LOGO_NOT_DEFINED")]
        public const int ErrorLogoNotDefined = -313;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_LOW_EXTERNAL_RAM']"
        [Register("ERROR_LOW_EXTERNAL_RAM")]
        public const int ErrorLowExternalRam = -402;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_LOW_MEMORY']"
        [Register("ERROR_LOW_MEMORY")]
        public const int ErrorLowMemory = -311;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_LOW_USER_AREA']"
        [Register("ERROR_LOW_USER_AREA")]
        public const int ErrorLowUserArea = -401;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_NOT_INSTALLED_PROPERLY']"
        [Register("ERROR_NOT_INSTALLED_PROPERLY")]
        public const int ErrorNotInstalledProperly = -602;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_NOT_REGISTERD']"
        [Register("ERROR_NOT_REGISTERD")]
        public const int ErrorNotRegisterd = -403;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_NOT_UNREGISTERD']"
        [Register("ERROR_NOT_UNREGISTERD")]
        public const int ErrorNotUnregisterd = -404;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_OFFLINE']"
        [Register("ERROR_OFFLINE")]
        public const int ErrorOffline = -22;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_OVER_MAX_DATA_SIZE']"
        [Register("ERROR_OVER_MAX_DATA_SIZE")]
        public const int ErrorOverMaxDataSize = -102;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_OVER_MAX_IMAGE']"
        [Register("ERROR_OVER_MAX_IMAGE")]
        public const int ErrorOverMaxImage = -312;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_OVER_STYLE_NUM']"
        [Register("ERROR_OVER_STYLE_NUM")]
        public const int ErrorOverStyleNum = -502;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_PAGE_MODE_NOT_SPECIFIED']"
        [Register("ERROR_PAGE_MODE_NOT_SPECIFIED")]
        public const int ErrorPageModeNotSpecified = -512;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_PAGE_MODE_SPECIFIED']"
        [Register("ERROR_PAGE_MODE_SPECIFIED")]
        public const int ErrorPageModeSpecified = -511;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_PORT_NOT_OPENED']"
        [Register("ERROR_PORT_NOT_OPENED")]
        public const int ErrorPortNotOpened = -12;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_REGISITRY_ACCESS']"
        [Register("ERROR_REGISITRY_ACCESS")]
        public const int ErrorRegisitryAccess = -603;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_SERVICE_IS_NOT_RUNNING']"
        [Register("ERROR_SERVICE_IS_NOT_RUNNING")]
        public const int ErrorServiceIsNotRunning = -601;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_SHARING_VIOLATION']"
        [Register("ERROR_SHARING_VIOLATION")]
        public const int ErrorSharingViolation = -11;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_TIMEOUT']"
        [Register("ERROR_TIMEOUT")]
        public const int ErrorTimeout = -201;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/field[@name='ERROR_UNKNOWN']"
        [Register("ERROR_UNKNOWN")]
        public const int ErrorUnknown = -299;

        /// <summary>
        /// Member cache for the Java exception class, shared by all instances. It resolves the
        /// constructor and getErrorCode from the name and signature strings used below and keeps
        /// them for reuse.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/thermalprinter/PrinterException", typeof (PrinterException));

        internal static new IntPtr class_ref {
            get {
                // JNI handle of the Java exception class, resolved through the shared cache.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Lets runtime code that holds only a base-class reference reach this class's member
            // cache.
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java side of the boundary where virtual dispatch on this binding stops for managed
            // subclasses.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed side of the same boundary: always typeof(PrinterException), as given to the
            // cache.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java PrinterException when one reaches managed code, for example when
        /// a toolkit call throws it. No Java object is created here.
        /// </summary>
        protected PrinterException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/constructor[@name='PrinterException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register (".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe PrinterException (int code, string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Constructor signature: an int then a java.lang.String, returning void. The argument
            // slots below must follow this order.
            const string __id = "(ILjava/lang/String;)V";

            // Returns at once when this object is already the peer of a Java instance, so no
            // second Java exception is built.
            if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
                return;

            // Copies the managed message into a new Java string held by a local reference; this
            // method owns that reference and releases it in the finally block.
            var native_message = JNIEnv.NewString (message);
            try {
                // Two stack-allocated JNI arguments in signature order: slot 0 holds the code and
                // slot 1 holds the message string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (code);
                __args [1] = new JniArgumentValue (native_message);
                // Uses the runtime type, so a managed subclass gets its own Java peer class
                // instead of the toolkit class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Takes over the returned local reference as this wrapper's handle. This must
                // happen before the Java constructor can call back into managed code.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs or completes the Java constructor with code and message, using the same
                // argument array.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Local references are limited per call, and this one is released whether creation
                // succeeds or throws, so repeated construction does not fill the local reference
                // table.
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-managed getErrorCode callback, created on first request and
        /// reused afterwards.
        /// </summary>
        static Delegate cb_getErrorCode;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on ErrorCode names this method as its handler; the runtime asks
        /// for it when a managed subclass overrides ErrorCode.
        /// </summary>
        static Delegate GetGetErrorCodeHandler ()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
            return cb_getErrorCode;
        }

        /// <summary>
        /// Entry point from Java: fetches the managed wrapper for the Java object without taking
        /// over its reference, then returns its ErrorCode, which may be a subclass override.
        /// </summary>
        static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            Com.Velrevio.Sdk.Thermalprinter.PrinterException __this = global::Java.Lang.Object.GetObject<Com.Velrevio.Sdk.Thermalprinter.PrinterException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ErrorCode;
        }
#pragma warning restore 0169

        public virtual unsafe int ErrorCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterException']/method[@name='getErrorCode' and count(parameter)=0]"
            [Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get {
                // Method id made of the Java name and signature: no parameters and an int result.
                const string __id = "getErrorCode.()I";
                try {
                    // Virtual call into Java, so a Java subclass overriding getErrorCode is
                    // honoured. The value comes straight from Java and is not checked against the
                    // constants above.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }
    }
}
