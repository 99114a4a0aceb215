/*
 * Marshal delegates for the Java-to-managed callbacks of this binding, named after their JNI shape:
 * P for the JNI environment and the Java object, L for an object argument, then the result (I for
 * int, V for void).
 */
using System;

namespace Com.Velrevio.Sdk.Thermalprinter
{
    delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
    delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
}
