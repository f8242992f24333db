/*
 * Exposes the fields of a Java object to .NET as read-write properties: six int fields, one
 * NET_TIME object field and a set of byte-array fields, plus the no-argument constructor that
 * creates the Java object. The managed wrapper stores none of these values. Each getter and setter
 * looks up its Java field in the static _members table by a "name.signature" id and reads or
 * writes that field over JNI, so every access sees the current Java value. The object and array
 * setters make a temporary local JNI reference, store it in the field and delete it in a finally
 * block. The wrapper must have its Java object, either from the public constructor or from a
 * wrapped handle, before any property is used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {

// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']"
[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECORD_VIDEO_TALK_CONTACT", DoNotGenerateAcw=true)]
public partial class NET_RECORD_VIDEO_TALK_CONTACT : global::Java.Lang.Object, global::Java.IO.ISerializable {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='emRegisterType']"
	[Register ("emRegisterType")]
	public int EmRegisterType {
		// Reads the Java int field on every call and caches nothing, so if Java code writes the
		// field between two reads, the two results differ.
		get {
			// The id joins the Java field name to its JNI type signature after the dot; "I" means
			// int, and the pair must match the Java declaration or the field lookup fails.
			const string __id = "emRegisterType.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		// Writes the int straight into the Java field with no range or enum check, so any Int32
		// value, negative ones included, is stored as given.
		set {
			const string __id = "emRegisterType.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='emType']"
	[Register ("emType")]
	public int EmType {
		// Both sides are plain int, so a value round-trips unchanged: after EmType = 3, a read
		// gives 3 unless Java code has written the field in the meantime.
		get {
			const string __id = "emType.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		// Writes only the emType field; the other int properties of this class use different ids
		// and are not touched.
		set {
			const string __id = "emType.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='emVTSlaveBindMode']"
	[Register ("emVTSlaveBindMode")]
	public int EmVTSlaveBindMode {
		// Returned as a raw int; any meaning of particular values is defined on the Java side, and
		// this wrapper neither checks nor maps them.
		get {
			const string __id = "emVTSlaveBindMode.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "emVTSlaveBindMode.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='nRecNo']"
	[Register ("nRecNo")]
	public int NRecNo {
		// The wrapper assigns no number itself, so on a new instance this reads whatever the Java
		// constructor left in the field.
		get {
			const string __id = "nRecNo.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "nRecNo.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='nVTSlaveId']"
	[Register ("nVTSlaveId")]
	public int NVTSlaveId {
		// NVTSlaveId is a separate Java field from the obsolete byte-array SzVTSlaveId further
		// down, so writing one leaves the other unchanged.
		get {
			const string __id = "nVTSlaveId.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "nVTSlaveId.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='nVTSlavePort']"
	[Register ("nVTSlavePort")]
	public int NVTSlavePort {
		// The int field NVTSlavePort and the obsolete SzVTSlavePort use different ids ("I" against
		// "[B"), so a value set through one is not visible through the other.
		get {
			const string __id = "nVTSlavePort.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "nVTSlavePort.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='stuCreateTime']"
	[Register ("stuCreateTime")]
	public global::Com.Company.NetSDK.NET_TIME StuCreateTime {
		// Returns a wrapper for the NET_TIME object the Java field points to, not a separate copy.
		// GetObjectValue yields a new local reference to that object, and GetObject takes
		// ownership of it through TransferLocalRef and may hand back an existing managed peer for
		// the same object. Changing the returned NET_TIME therefore changes the time this contact
		// holds on the Java side.
		get {
			// The part after "L" and before ";" names the field's Java class, and it has to match
			// NET_TIME's Java class name exactly.
			const string __id = "stuCreateTime.Lcom/company/NetSDK/NET_TIME;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Stores a reference to value's Java object, so later changes made through that same
		// NET_TIME are also seen through this field.
		set {
			const string __id = "stuCreateTime.Lcom/company/NetSDK/NET_TIME;";
			// ToLocalJniHandle returns a new local JNI reference that this setter owns and must
			// free.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Deleting the local reference does not clear the field, because the Java field
				// keeps its own reference to the object. Doing it in finally frees the reference
				// even when SetValue throws, so repeated sets in a long loop do not fill the JNI
				// local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szFamilyName']"
	[Register ("szFamilyName")]
	public global::System.Collections.Generic.IList<byte> SzFamilyName {
		// Returns the Java byte[] field as an IList<byte>. The bytes are handed over as they are:
		// this wrapper does no text decoding, no trimming at a zero byte and no length check.
		get {
			// "[B" is the JNI signature for a byte array.
			const string __id = "szFamilyName.[B";
			try {
				// FromJniHandle takes ownership of the local reference returned by GetObjectValue,
				// so unlike the setter this getter has no DeleteLocalRef.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Points the field at the Java array that ToLocalJniHandle produces for value, whose
		// length comes from value. Nothing here pads or truncates it, so a 3-element list such as
		// {0x41, 0x42, 0x00} is read back with Count 3, trailing zero included.
		set {
			const string __id = "szFamilyName.[B";
			// The returned local handle belongs to this setter until the finally block deletes it.
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				// JniObjectReference only wraps the raw handle for the SetValue call and does not
				// take ownership of it, which is why the finally block still has to delete the
				// handle.
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szFirstName']"
	[Register ("szFirstName")]
	public global::System.Collections.Generic.IList<byte> SzFirstName {
		// Same read path as SzFamilyName: a live read of this field's byte[] with nothing decoded
		// or cached.
		get {
			const string __id = "szFirstName.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// The setter always replaces the whole array reference in the field; to store different
		// bytes through this property, build the complete list and assign it.
		set {
			const string __id = "szFirstName.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szGroupNumber']"
	[Register ("szGroupNumber")]
	public global::System.Collections.Generic.IList<byte> SzGroupNumber {
		// Each call crosses JNI to fetch the current array, so code that reads this list several
		// times should keep the result in a local variable.
		get {
			const string __id = "szGroupNumber.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Writes only szGroupNumber; the other byte-array fields keep their arrays.
		set {
			const string __id = "szGroupNumber.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szNickname']"
	[Register ("szNickname")]
	public global::System.Collections.Generic.IList<byte> SzNickname {
		// The bytes are returned without any character-set handling, so turning them into text is
		// up to the caller.
		get {
			const string __id = "szNickname.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// The local reference for the new array is released in finally whether or not the field
		// write succeeds.
		set {
			const string __id = "szNickname.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szNotes']"
	[Register ("szNotes")]
	public global::System.Collections.Generic.IList<byte> SzNotes {
		// The field id "szNotes.[B" has to match both the Java field name and its byte[] type, or
		// the lookup fails on first access.
		get {
			const string __id = "szNotes.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Assigning a list of a different length than before is accepted, because this wrapper
		// applies no fixed size.
		set {
			const string __id = "szNotes.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTHPassword']"
	[Register ("szVTHPassword")]
	public global::System.Collections.Generic.IList<byte> SzVTHPassword {
		// Reads the stored bytes exactly as the Java field holds them, with the same getter
		// pattern as the other byte-array fields.
		get {
			const string __id = "szVTHPassword.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Replaces the field's array reference with one for value, following the same
		// release-in-finally pattern as the other setters.
		set {
			const string __id = "szVTHPassword.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTLongNumber']"
	[Register ("szVTLongNumber")]
	public global::System.Collections.Generic.IList<byte> SzVTLongNumber {
		// szVTLongNumber, szVTMiddleNumber and szVTShortNumber are three separate Java fields with
		// their own ids, read and written independently.
		get {
			const string __id = "szVTLongNumber.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Storing a new array here does not change the middle or short number fields.
		set {
			const string __id = "szVTLongNumber.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTMiddleNumber']"
	[Register ("szVTMiddleNumber")]
	public global::System.Collections.Generic.IList<byte> SzVTMiddleNumber {
		// Same live byte[] read as the long number field, using this field's own id.
		get {
			const string __id = "szVTMiddleNumber.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Writes only szVTMiddleNumber; the local handle is freed afterwards in finally.
		set {
			const string __id = "szVTMiddleNumber.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTNetAddress']"
	[Register ("szVTNetAddress")]
	public global::System.Collections.Generic.IList<byte> SzVTNetAddress {
		// The address is exposed as raw bytes, and nothing in this getter parses or checks its
		// format.
		get {
			const string __id = "szVTNetAddress.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Any byte content is stored as given, because no format or length check sits between the
		// caller and the Java field.
		set {
			const string __id = "szVTNetAddress.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTOBuilding']"
	[Register ("szVTOBuilding")]
	public global::System.Collections.Generic.IList<byte> SzVTOBuilding {
		// szVTOBuilding, szVTOPosition and szVTOUnit are separate byte-array fields, each read
		// through its own "name.[B" id.
		get {
			const string __id = "szVTOBuilding.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Replaces only the building field's array reference.
		set {
			const string __id = "szVTOBuilding.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTOPosition']"
	[Register ("szVTOPosition")]
	public global::System.Collections.Generic.IList<byte> SzVTOPosition {
		// Returns the position bytes as held by the Java field, with nothing trimmed.
		get {
			const string __id = "szVTOPosition.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// The same set pattern: convert to a local handle, store it in the field, delete the
		// handle in finally.
		set {
			const string __id = "szVTOPosition.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTOUnit']"
	[Register ("szVTOUnit")]
	public global::System.Collections.Generic.IList<byte> SzVTOUnit {
		// Live read of the unit field's array through JNI on each call.
		get {
			const string __id = "szVTOUnit.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Writes only szVTOUnit; the building and position fields are unchanged.
		set {
			const string __id = "szVTOUnit.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTShortNumber']"
	[Register ("szVTShortNumber")]
	public global::System.Collections.Generic.IList<byte> SzVTShortNumber {
		// The short number is kept as raw bytes, separate from the int fields of this class.
		get {
			const string __id = "szVTShortNumber.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Storing here does not touch szVTLongNumber or szVTMiddleNumber.
		set {
			const string __id = "szVTShortNumber.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTSlaveAddress']"
	[Register ("szVTSlaveAddress")]
	public global::System.Collections.Generic.IList<byte> SzVTSlaveAddress {
		// The slave address is raw bytes, and the int NVTSlavePort above is a separate field that
		// nothing here keeps in step with it.
		get {
			const string __id = "szVTSlaveAddress.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Writes only szVTSlaveAddress; NVTSlaveId and NVTSlavePort are not updated along with it.
		set {
			const string __id = "szVTSlaveAddress.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTSlaveId']"
	[Obsolete ("deprecated")]
	[Register ("szVTSlaveId")]
	public global::System.Collections.Generic.IList<byte> SzVTSlaveId {
		// The property is marked Obsolete, so using it raises a compiler warning, but the getter
		// still reads the Java byte[] field as usual.
		get {
			const string __id = "szVTSlaveId.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Still writes the Java field despite the Obsolete mark; the int field NVTSlaveId is not
		// changed.
		set {
			const string __id = "szVTSlaveId.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/field[@name='szVTSlavePort']"
	[Obsolete ("deprecated")]
	[Register ("szVTSlavePort")]
	public global::System.Collections.Generic.IList<byte> SzVTSlavePort {
		// Obsolete like SzVTSlaveId; it reads the byte[] field named szVTSlavePort, not the int
		// field behind NVTSlavePort.
		get {
			const string __id = "szVTSlavePort.[B";
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Writes the byte-array port field only; a value stored here does not show up in
		// NVTSlavePort.
		set {
			const string __id = "szVTSlavePort.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Hides the inherited class_ref, so code in this assembly that names this type's class_ref
	/// gets this Java class's handle rather than a base class's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base class this type's member table, so the base class looks up members on
		// this Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The Java class handle comes from the same _members entry that class_ref uses, so the two
		// always agree.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// The managed type recorded in _members, which is this class.
		get { return _members.ManagedPeerType; }
	}

	// This constructor is used by Android Designer
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	protected NET_RECORD_VIDEO_TALK_CONTACT (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Holds the class and field ids for every property above; it is keyed by the JNI class name,
	/// which must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECORD_VIDEO_TALK_CONTACT", typeof (NET_RECORD_VIDEO_TALK_CONTACT));
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_VIDEO_TALK_CONTACT']/constructor[@name='NET_RECORD_VIDEO_TALK_CONTACT' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[Register (".ctor", "()V", "")]
	public unsafe NET_RECORD_VIDEO_TALK_CONTACT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, the wrapper already has its Java object, so a second one is
		// not created.
		if (Handle != IntPtr.Zero)
			return;
		// JNI signature of the Java constructor that takes no parameters.
		const string __id = "()V";
		try {
			// GetType() lets a managed subclass take part in creation as its own type; the call
			// returns a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, which receives this wrapper, and
			// TransferLocalRef gives the wrapper ownership of the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}
}
}
