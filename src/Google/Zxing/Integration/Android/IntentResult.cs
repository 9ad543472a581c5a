/*
 * Wraps a Java IntentResult so C# can read the outcome of a scan: the decoded contents, the format
 * name, the raw bytes, the orientation, the error correction level, the barcode image path, and
 * Java's own toString text. Each getter follows the same steps. It resolves the Java class once
 * through class_ref, looks up the method ID and caches it in a static field on first use, and
 * calls the method on this object's Handle. It then turns the returned local reference into a
 * managed value and releases the reference. The only constructor takes an existing handle, so
 * instances wrap objects that Java hands back and are not built with new from outside this
 * assembly. Orientation is the one getter that unboxes, because its Java type is a nullable
 * Integer.
 */
using System;
using Android.Runtime;

namespace Com.Google.Zxing.Integration.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']"
	[global::Android.Runtime.Register ("com/google/zxing/integration/android/IntentResult", DoNotGenerateAcw=true)]
	public sealed class IntentResult : global::Java.Lang.Object {
		/// <summary>
		/// Holds the global class reference that JNIEnv.FindClass fills on the first read of
		/// class_ref; later reads return it without another lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/zxing/integration/android/IntentResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime which Java class and which managed type this wrapper stands for, so it
		/// can work out whether a call reached this exact type or a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IntentResult); }
		}

		/// <summary>
		/// Wraps a handle that the runtime already holds; transfer says whether this wrapper takes
		/// over that reference or only borrows it.
		/// </summary>
		internal IntentResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero means the method has not been looked up yet. The first getter call stores the ID,
		/// and later calls on any instance reuse it.
		/// </summary>
		static IntPtr id_getBarcodeImagePath;
		public unsafe string BarcodeImagePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']/method[@name='getBarcodeImagePath' and count(parameter)=0]"
			[Register ("getBarcodeImagePath", "()Ljava/lang/String;", "")]
			get {
				if (id_getBarcodeImagePath == IntPtr.Zero)
					id_getBarcodeImagePath = JNIEnv.GetMethodID (class_ref, "getBarcodeImagePath", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference once it has read the
				// characters; a Java null becomes a managed null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBarcodeImagePath), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getContents;
		public unsafe string Contents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']/method[@name='getContents' and count(parameter)=0]"
			[Register ("getContents", "()Ljava/lang/String;", "")]
			get {
				if (id_getContents == IntPtr.Zero)
					id_getContents = JNIEnv.GetMethodID (class_ref, "getContents", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getContents), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getErrorCorrectionLevel;
		public unsafe string ErrorCorrectionLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']/method[@name='getErrorCorrectionLevel' and count(parameter)=0]"
			[Register ("getErrorCorrectionLevel", "()Ljava/lang/String;", "")]
			get {
				if (id_getErrorCorrectionLevel == IntPtr.Zero)
					id_getErrorCorrectionLevel = JNIEnv.GetMethodID (class_ref, "getErrorCorrectionLevel", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getErrorCorrectionLevel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getFormatName;
		public unsafe string FormatName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']/method[@name='getFormatName' and count(parameter)=0]"
			[Register ("getFormatName", "()Ljava/lang/String;", "")]
			get {
				if (id_getFormatName == IntPtr.Zero)
					id_getFormatName = JNIEnv.GetMethodID (class_ref, "getFormatName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormatName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOrientation;
		static IntPtr id_intValue;
		static IntPtr Integer_class_handle;
		/// <summary>
		/// The Java getter returns a java.lang.Integer, which may be null. The runtime binds no
		/// Integer type, so the value is unboxed here through intValue() and a Java null comes back
		/// as a managed null.
		/// </summary>
		public unsafe int? Orientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']/method[@name='getOrientation' and count(parameter)=0]"
			[Register ("getOrientation", "()Ljava/lang/Integer;", "")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_getOrientation);
				// A null Integer has no intValue to call, so it returns early as a managed null
				// before any unboxing is tried.
				if (__ret == IntPtr.Zero)
					return null;
				try {
					if (id_intValue == IntPtr.Zero)
						id_intValue = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Integer", ref Integer_class_handle), "intValue", "()I");
					// Unboxes the Java Integer, so a boxed 90 comes back as the int 90.
					return JNIEnv.CallIntMethod (__ret, id_intValue);
				} finally {
					// The Integer's local reference is deleted here whether intValue returns or
					// throws. Skipping this would leave one local reference behind per read.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}

		static IntPtr id_getRawBytes;
		public unsafe byte[] RawBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']/method[@name='getRawBytes' and count(parameter)=0]"
			[Register ("getRawBytes", "()[B", "")]
			get {
				if (id_getRawBytes == IntPtr.Zero)
					id_getRawBytes = JNIEnv.GetMethodID (class_ref, "getRawBytes", "()[B");
				// GetArray is told the element type is byte so the Java byte[] comes back as a
				// managed byte[]; the cast fixes the static type.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getRawBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
		}

		static IntPtr id_toString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
