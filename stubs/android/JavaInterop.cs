// Stand-in for Java.Interop and the JVM behind it, which run only on Android: "Java objects" are
// handles into a table, constructors and method calls reach the Java classes in Toolkit.cs, and a
// managed object gets a Java peer whose calls come back through the connectors that its
// interfaces' Register attributes name, the way the Android runtime registers them.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
    public readonly struct JniObjectReference
    {
        public JniObjectReference (IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    public readonly struct JniArgumentValue
    {
        public JniArgumentValue (int value)
        {
            Int32 = value;
            Reference = IntPtr.Zero;
        }

        public JniArgumentValue (IntPtr value)
        {
            Int32 = 0;
            Reference = value;
        }

        public int Int32 { get; }

        public IntPtr Reference { get; }
    }

    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
    }

    /// <summary>A Java class: its class object is an entry in the table too.</summary>
    public sealed class JniType
    {
        public JniType (string name)
        {
            Name = name;
            PeerReference = new JniObjectReference (JavaVM.Add (this));
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType (jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods (JniPeerType);
        }

        public JniType JniPeerType { get; }

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }
    }

    public sealed class JniInstanceMethods
    {
        readonly JniType type;

        internal JniInstanceMethods (JniType type)
        {
            this.type = type;
        }

        /// <summary>Allocates and constructs the Java object; a Java exception thrown here reaches the caller.</summary>
        public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            return new JniObjectReference (JavaVM.Add (JavaVM.New (type.Name, constructorSignature, parameters)));
        }

        /// <summary>The Java constructor already ran in StartCreateInstance.</summary>
        public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            return (int) JavaVM.Invoke (self.PeerReference.Handle, encodedMember, parameters);
        }

        public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            JavaVM.Invoke (self.PeerReference.Handle, encodedMember, parameters);
        }
    }

    /// <summary>An object of a Java class; encodedMember is "name.signature".</summary>
    public abstract class JavaObject
    {
        public abstract unsafe object Invoke (string encodedMember, JniArgumentValue* args);

        protected Exception NoSuchMethod (string encodedMember)
        {
            return new MissingMethodException (GetType ().Name, encodedMember);
        }
    }

    /// <summary>The stand-in JVM: its object table and the managed peers of its objects.</summary>
    public static partial class JavaVM
    {
        static readonly ConcurrentDictionary<IntPtr, object> objects = new ConcurrentDictionary<IntPtr, object> ();
        static readonly ConcurrentDictionary<IntPtr, object> peers = new ConcurrentDictionary<IntPtr, object> ();
        static long lastHandle;

        /// <summary>The JNI environment handed to each call that comes from Java.</summary>
        public static readonly IntPtr Environment = Add (new object ());

        public static IntPtr Add (object javaObject)
        {
            var handle = new IntPtr (Interlocked.Increment (ref lastHandle));
            objects [handle] = javaObject;
            return handle;
        }

        public static object Get (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            return objects.TryGetValue (handle, out var javaObject) ? javaObject : throw new ArgumentException ($"No Java object has the handle {handle}.");
        }

        public static void Remove (IntPtr handle)
        {
            objects.TryRemove (handle, out _);
        }

        public static unsafe object Invoke (IntPtr handle, string encodedMember, JniArgumentValue* args)
        {
            return ((JavaObject) Get (handle)).Invoke (encodedMember, args);
        }

        public static void SetPeer (IntPtr handle, object peer)
        {
            peers [handle] = peer;
        }

        /// <summary>
        /// The managed peer of a handle, or a new wrapper made with the type's (IntPtr,
        /// JniHandleOwnership) constructor; an interface is wrapped by the invoker that its
        /// Register attribute names.
        /// </summary>
        public static T GetPeer<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (handle == IntPtr.Zero)
                return null;
            if (peers.TryGetValue (handle, out var peer) && peer is T found)
                return found;
            var type = typeof (T);
            if (type.IsInterface)
                type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
            return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }
    }

    /// <summary>The Java side of a managed object (its callable wrapper).</summary>
    public sealed class ManagedPeer : JavaObject
    {
        readonly IJavaObject peer;

        public ManagedPeer (IJavaObject peer)
        {
            this.peer = peer;
        }

        /// <summary>
        /// Asks the connector of the interface method that Java calls for its delegate, and calls
        /// it with the JNI environment, the peer's handle and the arguments.
        /// </summary>
        public override unsafe object Invoke (string encodedMember, JniArgumentValue* args)
        {
            foreach (var contract in peer.GetType ().GetInterfaces ()) {
                foreach (var method in contract.GetMethods ()) {
                    var register = method.GetCustomAttribute<RegisterAttribute> ();
                    if (register == null || register.Name + "." + register.Signature != encodedMember)
                        continue;
                    var connector = register.Connector.Split (':');
                    var getHandler = Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    var handler = (Delegate) getHandler.Invoke (null, null);
                    var parameters = handler.Method.GetParameters ();
                    var arguments = new object [parameters.Length];
                    arguments [0] = JavaVM.Environment;
                    arguments [1] = peer.Handle;
                    for (int i = 2; i < parameters.Length; i++)
                        arguments [i] = parameters [i].ParameterType == typeof (int) ? args [i - 2].Int32 : args [i - 2].Reference;
                    try {
                        return handler.DynamicInvoke (arguments);
                    } catch (TargetInvocationException e) {
                        throw e.InnerException;
                    }
                }
            }
            throw NoSuchMethod (encodedMember);
        }
    }
}
