// Stand-in for the Xamarin.Android runtime (Android.Runtime), which runs only on Android: the
// members that the binding calls, over the stand-in JVM in JavaInterop.cs.
using System;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name)
        {
            Name = name;
        }

        public RegisterAttribute (string name, string signature, string connector) : this (name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        /// <summary>For a method, "handler getter:type, assembly"; for an interface, its invoker type.</summary>
        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer,
        TransferLocalRef,
        TransferGlobalRef,
    }

    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString (string text)
        {
            return text == null ? IntPtr.Zero : JavaVM.Add (text);
        }

        public static void DeleteLocalRef (IntPtr handle)
        {
            JavaVM.Remove (handle);
        }
    }

    public static class JNINativeWrapper
    {
        // The runtime wraps the delegate to catch what it throws; here it is handed on as it is.
        public static Delegate CreateDelegate (Delegate dlg)
        {
            return dlg;
        }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
        {
        }
    }
}
