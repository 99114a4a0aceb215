// Stand-in for the Java.Lang and Java.Util classes of Xamarin.Android, which run only on Android:
// managed peers of objects in the stand-in JVM (JavaInterop.cs), with the members the binding calls.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

        /// <summary>A managed subclass gets a Java peer whose calls come back to it.</summary>
        public Object ()
        {
            SetHandle (JavaVM.Add (new ManagedPeer (this)), JniHandleOwnership.TransferLocalRef);
        }

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference (Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The transfer argument is ignored in this stub, which only records the handle and its
        /// peer. Xamarin.Android uses the transfer argument to turn the handle into a global
        /// reference and to release a local reference that is passed in.
        /// </summary>
        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaVM.SetPeer (value, this);
        }

        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return JavaVM.GetPeer<T> (handle, transfer);
        }

        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return JavaVM.GetPeer<T> (handle, transfer);
        }
    }

    [Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

        /// <summary>
        /// In this stub no Java object is made and Handle stays zero, so Message falls back to the
        /// managed message. In Xamarin.Android, this constructor creates a Java Throwable that
        /// carries the message.
        /// </summary>
        public Throwable (string message) : base (message)
        {
        }

        public Throwable (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference (Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>What getMessage() of the Java object answers.</summary>
        public override unsafe string Message => Handle == IntPtr.Zero ? base.Message : (string) JavaVM.Invoke (Handle, "getMessage.()Ljava/lang/String;", null);

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaVM.SetPeer (value, this);
        }
    }

    [Register ("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception (string message) : base (message)
        {
        }

        public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }
    }

    [Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : Exception
    {
        public IllegalArgumentException (string message) : base (message)
        {
        }
    }
}

namespace Java.Util
{
    [Register ("java/util/EventObject", DoNotGenerateAcw = true)]
    public class EventObject : Java.Lang.Object
    {
        protected EventObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }
    }

    public interface IEventListener : IJavaObject
    {
    }
}
