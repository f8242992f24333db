/*
 * Gives C# access to a Java object of class NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS,
 * which holds a boolean field and an int field. Both properties read or write the live Java field
 * on each call through the static _members cache, so nothing is stored in C#. The public
 * constructor creates a new Java instance, and the protected one wraps an existing instance handed
 * in by the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS", DoNotGenerateAcw=true)]
	public class NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS']/field[@name='bStatus']"
		[Register ("bStatus")]
		public bool BStatus {
			get {
				// Z is the JNI signature of boolean, so GetBooleanValue is the accessor that
				// matches the Java field bStatus.
				const string __id = "bStatus.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "bStatus.Z";
				// Stores the C# bool into the Java boolean field; no JNI reference is involved, so
				// there is nothing to free.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS']/field[@name='nID']"
		[Register ("nID")]
		public int NID {
			get {
				const string __id = "nID.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nID.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		/// <summary>
		/// Hides the base class_ref with the JNI class handle cached by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static per-type cache, shared by all instances, that holds the class and the resolved
		/// field IDs for bStatus and nID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS", typeof (NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Used together with ThresholdType so the runtime can tell whether an instance is
			// exactly this bound type or a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper now owns the passed
		/// reference.
		/// </summary>
		protected NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS']/constructor[@name='NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_OBJECT_FAVORITES_LIBRARY_MARK_STATUS_RESULTS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;
			// Creates the Java object with the ()V constructor; the local reference it returns is
			// taken over by SetHandle on the next line.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the construction started above; it must follow SetHandle so it acts on the
			// object this wrapper now holds.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
