/*
 * Delegate types for JNI callbacks, each taking the JNI environment pointer and a class pointer
 * before the typed arguments listed in its signature.
 */
using System;

namespace Com.Company.NetSDK {
	delegate void _JniMarshal_PPJL_V (IntPtr jnienv, IntPtr klass, long p0, IntPtr p1);
	delegate void _JniMarshal_PPJJLI_V (IntPtr jnienv, IntPtr klass, long p0, long p1, IntPtr p2, int p3);
	delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
	delegate void _JniMarshal_PPJLII_V (IntPtr jnienv, IntPtr klass, long p0, IntPtr p1, int p2, int p3);
	delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
}
