/*
 * Wraps a Java object of class com/company/NetSDK/HUMAN_ATTRIBUTES_INFO_EX so managed code can
 * read and write its fields. Every property is a thin pass-through: getter and setter hand a field
 * name plus JNI signature to the shared static _members table, which resolves the field on the
 * Java class and accesses the live Java object. One field is a Java boolean and the rest are Java
 * ints, so no JNI object references are created or freed per access. The public constructor
 * creates and binds a new Java object, while the protected one adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Company.NetSDK
{
	/// <summary>
	/// The Register path binds this type to the Java class and DoNotGenerateAcw=true stops a
	/// Java-side wrapper being produced; Serializable is a marker interface and needs no members
	/// here.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/HUMAN_ATTRIBUTES_INFO_EX", DoNotGenerateAcw=true)]
	public class HUMAN_ATTRIBUTES_INFO_EX : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='bIsRelatedFace']"
		[Register ("bIsRelatedFace")]
		public bool BIsRelatedFace {
			// Z is the JNI signature for a Java boolean, which maps one-to-one onto C# bool.
			get {
				return _members.InstanceFields.GetBooleanValue ("bIsRelatedFace.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bIsRelatedFace.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emAgeSeg']"
		[Register ("emAgeSeg")]
		public int EmAgeSeg {
			get {
				return _members.InstanceFields.GetInt32Value ("emAgeSeg.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emAgeSeg.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emCapColor']"
		[Register ("emCapColor")]
		public int EmCapColor {
			get {
				return _members.InstanceFields.GetInt32Value ("emCapColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCapColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emCoatStyle']"
		[Register ("emCoatStyle")]
		public int EmCoatStyle {
			get {
				return _members.InstanceFields.GetInt32Value ("emCoatStyle.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCoatStyle.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emExtRecordSource']"
		[Register ("emExtRecordSource")]
		public int EmExtRecordSource {
			get {
				return _members.InstanceFields.GetInt32Value ("emExtRecordSource.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emExtRecordSource.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emHasRainCoat']"
		[Register ("emHasRainCoat")]
		public int EmHasRainCoat {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasRainCoat.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasRainCoat.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emMaskColor']"
		[Register ("emMaskColor")]
		public int EmMaskColor {
			get {
				return _members.InstanceFields.GetInt32Value ("emMaskColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emMaskColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emShoesColor']"
		[Register ("emShoesColor")]
		public int EmShoesColor {
			get {
				return _members.InstanceFields.GetInt32Value ("emShoesColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emShoesColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emShoesType']"
		[Register ("emShoesType")]
		public int EmShoesType {
			get {
				return _members.InstanceFields.GetInt32Value ("emShoesType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emShoesType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='emUniformStyle']"
		[Register ("emUniformStyle")]
		public int EmUniformStyle {
			get {
				return _members.InstanceFields.GetInt32Value ("emUniformStyle.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emUniformStyle.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='nHumanClarity']"
		[Register ("nHumanClarity")]
		public int NHumanClarity {
			// Nothing is cached in managed memory: each get reads the Java field at that moment,
			// so a change made by Java code shows up on the next read.
			get {
				return _members.InstanceFields.GetInt32Value ("nHumanClarity.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHumanClarity.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='nHumanCompleteScore']"
		[Register ("nHumanCompleteScore")]
		public int NHumanCompleteScore {
			get {
				return _members.InstanceFields.GetInt32Value ("nHumanCompleteScore.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHumanCompleteScore.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='nHumanState']"
		[Register ("nHumanState")]
		public int NHumanState {
			get {
				return _members.InstanceFields.GetInt32Value ("nHumanState.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHumanState.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='nIntegrality']"
		[Register ("nIntegrality")]
		public int NIntegrality {
			get {
				return _members.InstanceFields.GetInt32Value ("nIntegrality.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nIntegrality.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='nMask']"
		[Register ("nMask")]
		public int NMask {
			get {
				return _members.InstanceFields.GetInt32Value ("nMask.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMask.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/field[@name='nQeScore']"
		[Register ("nQeScore")]
		public int NQeScore {
			get {
				return _members.InstanceFields.GetInt32Value ("nQeScore.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nQeScore.I", this, value);
			}
		}

		/// <summary>
		/// Static table shared by all instances and keyed to this Java class path; every property,
		/// the constructor and the overrides reach the Java class through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/HUMAN_ATTRIBUTES_INFO_EX", typeof (HUMAN_ATTRIBUTES_INFO_EX));

		/// <summary>
		/// Internal handle to the Java class, the same one ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class code this class's own lookup table; the attributes hide it from
		/// debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class tell an instance of exactly this
		/// binding apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference it already has; no Java object is created,
		/// and transfer decides whether the wrapper owns that reference.
		/// </summary>
		protected HUMAN_ATTRIBUTES_INFO_EX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO_EX']/constructor[@name='HUMAN_ATTRIBUTES_INFO_EX' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HUMAN_ATTRIBUTES_INFO_EX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already bound, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three steps run in order: prepare the instance for the runtime type, let the
				// wrapper take the local reference, then run the ()V constructor, which needs this
				// already bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
#pragma warning restore 1591
