/*
 * Exposes a Java event-information object as a managed peer whose properties read and write the
 * Java instance's fields directly through JNI, instead of holding values in managed memory. Every
 * accessor goes through the shared static _members table and passes a key made of the Java field
 * name and its JNI type signature. Primitive fields use typed getters and setters, while object
 * and array fields move JNI references across and release the temporary ones they create. An
 * instance either comes from the parameterless constructor, which builds a new Java object, or
 * wraps an existing Java reference through the protected constructor.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
  /// <summary>
  ///   <para>Java type <c>com.company.netsdk.DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO</c></para>
  /// </summary>
  [global::Android.Runtime.Register ("com/company/NetSDK/DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO", DoNotGenerateAcw=true)]
  public class DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
    /// <summary>
    ///   <para>Field <c>fHorizontalDistance</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("fHorizontalDistance")]
    public  float FHorizontalDistance {
      get {
        // The key "fHorizontalDistance.F" names the field before the dot and gives its JNI
        // signature after it; F is a Java float, so GetSingleValue reads it as a 32-bit float.
        return _members.InstanceFields.GetSingleValue ("fHorizontalDistance.F", this);
      }
      set {
        // The write goes straight into the Java object's field, so anything else holding the same
        // Java object sees the new value at once.
        _members.InstanceFields.SetValue ("fHorizontalDistance.F", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>fParallelDistance</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("fParallelDistance")]
    public  float FParallelDistance {
      get {
        return _members.InstanceFields.GetSingleValue ("fParallelDistance.F", this);
      }
      set {
        _members.InstanceFields.SetValue ("fParallelDistance.F", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nAction</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nAction")]
    public  int NAction {
      get {
        return _members.InstanceFields.GetInt32Value ("nAction.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nAction.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nChannelID</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nChannelID")]
    public  int NChannelID {
      get {
        return _members.InstanceFields.GetInt32Value ("nChannelID.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nChannelID.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nEventID</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nEventID")]
    public  int NEventID {
      get {
        return _members.InstanceFields.GetInt32Value ("nEventID.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nEventID.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nObjectType</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nObjectType")]
    public  int NObjectType {
      get {
        return _members.InstanceFields.GetInt32Value ("nObjectType.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nObjectType.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nRelatingVideoInfoNum</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nRelatingVideoInfoNum")]
    public  int NRelatingVideoInfoNum {
      get {
        return _members.InstanceFields.GetInt32Value ("nRelatingVideoInfoNum.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nRelatingVideoInfoNum.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nTargetCoordsHeight</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nTargetCoordsHeight")]
    public  int NTargetCoordsHeight {
      get {
        return _members.InstanceFields.GetInt32Value ("nTargetCoordsHeight.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nTargetCoordsHeight.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nTargetCoordsWidth</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nTargetCoordsWidth")]
    public  int NTargetCoordsWidth {
      get {
        return _members.InstanceFields.GetInt32Value ("nTargetCoordsWidth.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nTargetCoordsWidth.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nTargetCoordsX</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nTargetCoordsX")]
    public  int NTargetCoordsX {
      get {
        return _members.InstanceFields.GetInt32Value ("nTargetCoordsX.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nTargetCoordsX.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>nTargetCoordsY</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("nTargetCoordsY")]
    public  int NTargetCoordsY {
      get {
        return _members.InstanceFields.GetInt32Value ("nTargetCoordsY.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("nTargetCoordsY.I", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>PTS</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("PTS")]
    public  double Pts {
      get {
        // Signature D marks a Java double, so the value keeps its full 64-bit precision across the
        // bridge.
        return _members.InstanceFields.GetDoubleValue ("PTS.D", this);
      }
      set {
        _members.InstanceFields.SetValue ("PTS.D", this, value);
      }
    }

    /// <summary>
    ///   <para>Field <c>stuGPSStatusInfo</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("stuGPSStatusInfo")]
    public  global::Com.Company.NetSDK.NET_GPS_STATUS_INFO? StuGPSStatusInfo {
      get {
        // GetObjectValue returns a local reference, and TransferLocalRef hands that reference to
        // GetObject, which takes ownership of it, so this getter has nothing of its own to
        // release.
        return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_GPS_STATUS_INFO> (_members.InstanceFields.GetObjectValue ("stuGPSStatusInfo.Lcom/company/NetSDK/NET_GPS_STATUS_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        // A temporary local reference is made for the managed value so that it can be passed to
        // SetValue as a JniObjectReference; once stored, the Java field keeps the object reachable
        // on its own.
        var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);try {
	_members.InstanceFields.SetValue ("stuGPSStatusInfo.Lcom/company/NetSDK/NET_GPS_STATUS_INFO;", this, new global::Java.Interop.JniObjectReference (__id));
} finally {
	// The temporary local reference is deleted in finally so it is released even when SetValue
	// throws; JNI local reference slots are limited per frame, so leaking one on every set could
	// exhaust them in a long loop.
	global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
}
      }
    }

    /// <summary>
    ///   <para>Field <c>stuRelatingVideoInfo</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("stuRelatingVideoInfo")]
    public  global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_RELATING_VIDEO_INFO>? StuRelatingVideoInfo {
      get {
        // The signature [L...; denotes a Java array of NET_RELATING_VIDEO_INFO; FromJniHandle
        // takes ownership of the local reference and returns the array as an IList of peer
        // objects.
        return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_RELATING_VIDEO_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuRelatingVideoInfo.[Lcom/company/NetSDK/NET_RELATING_VIDEO_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        // ToLocalJniHandle produces a Java array local reference from the managed list, which the
        // field then stores; NRelatingVideoInfoNum is a separate field, and this setter leaves it
        // unchanged.
        var __id = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_RELATING_VIDEO_INFO>.ToLocalJniHandle (value);try {
	_members.InstanceFields.SetValue ("stuRelatingVideoInfo.[Lcom/company/NetSDK/NET_RELATING_VIDEO_INFO;", this, new global::Java.Interop.JniObjectReference (__id));
} finally {
	global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
}
      }
    }

    /// <summary>
    ///   <para>Field <c>szDriverID</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("szDriverID")]
    public  global::System.Collections.Generic.IList<byte>? SzDriverID {
      get {
        // [B is a Java byte array; the bytes come back as an IList<byte> with no text decoding, so
        // a caller that needs a string has to convert them itself.
        return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szDriverID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        // This follows the same reference pattern as the object setters: create a local array
        // reference, store it in the field, then delete the local reference in finally.
        var __id = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);try {
	_members.InstanceFields.SetValue ("szDriverID.[B", this, new global::Java.Interop.JniObjectReference (__id));
} finally {
	global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
}
      }
    }

    /// <summary>
    ///   <para>Field <c>szName</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("szName")]
    public  global::System.Collections.Generic.IList<byte>? SzName {
      get {
        return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        var __id = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);try {
	_members.InstanceFields.SetValue ("szName.[B", this, new global::Java.Interop.JniObjectReference (__id));
} finally {
	global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
}
      }
    }

    /// <summary>
    ///   <para>Field <c>szVideoPath</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("szVideoPath")]
    public  global::System.Collections.Generic.IList<byte>? SzVideoPath {
      get {
        return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szVideoPath.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        var __id = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);try {
	_members.InstanceFields.SetValue ("szVideoPath.[B", this, new global::Java.Interop.JniObjectReference (__id));
} finally {
	global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
}
      }
    }

    /// <summary>
    ///   <para>Field <c>UTC</c></para>
    /// </summary>
    [global::Android.Runtime.Register ("UTC")]
    public  global::Com.Company.NetSDK.NET_TIME_EX? Utc {
      get {
        // This uses the same ownership rule as StuGPSStatusInfo: the local reference from
        // GetObjectValue is handed to GetObject with TransferLocalRef.
        return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME_EX> (_members.InstanceFields.GetObjectValue ("UTC.Lcom/company/NetSDK/NET_TIME_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);try {
	_members.InstanceFields.SetValue ("UTC.Lcom/company/NetSDK/NET_TIME_EX;", this, new global::Java.Interop.JniObjectReference (__id));
} finally {
	global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
}
      }
    }

    /// <summary>
    /// Returns the JNI handle of the Java class this peer type is bound to, read from the shared
    /// _members table; the new modifier hides the base class member of the same name.
    /// </summary>
    internal new static nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      // Returning the static _members lets the base class and the interop runtime resolve members
      // against this type's Java class rather than against a base type.
      get {
        return _members;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass {
      get {
        // Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
        // which managed type this peer stands for.
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps an existing Java object reference; transfer tells the new peer whether it takes over
    /// that reference or leaves it with the caller.
    /// </summary>
    protected DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Being static and readonly, it gives all instances one member table, built from the JNI class
    /// name and this managed type, and every property key above is resolved through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO", typeof (global::Com.Company.NetSDK.DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO));

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If a derived type or an activation path has already bound a Java object to this peer,
      // creating another would give it a second Java object, so construction stops here.
      if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
          return;

      // StartCreateInstance creates the Java object for the no-argument "()V" constructor, and
      // passes the runtime type so that a managed subclass is handled as well.
      var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
      // The new local reference is handed to this peer with TransferLocalRef, so the peer owns it
      // from this point on.
      SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
      // FinishCreateInstance completes the "()V" constructor call and has to come after SetHandle,
      // because it works on the handle that this peer now holds.
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

  }
}
