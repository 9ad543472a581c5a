/*
 * Binds a Java class whose nested Scan class carries a set of string keys and int values as C#
 * constants, along with the JNI plumbing that both classes need to act as Java object wrappers.
 * The outer class has no methods of its own. Because the fields are C# const, their values are
 * copied into every assembly that reads them, so reading a value such as Intents.Scan.Result never
 * touches JNI or loads the Java class. Code compiled against these constants keeps the values it
 * was built with, even if the Java library's values change. Several string values differ from
 * their C# names: Formats holds "SCAN_FORMATS" and CameraId holds "SCAN_CAMERA_ID", so code that
 * matches keys must use the constant, not its name. The int constants NormalScan, InvertedScan and
 * MixedScan are 0, 1 and 2.
 */
using System;
using Android.Runtime;

namespace Com.Google.Zxing.Client.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']"
	[global::Android.Runtime.Register ("com/google/zxing/client/android/Intents", DoNotGenerateAcw=true)]
	public sealed class Intents : global::Java.Lang.Object {
		/// <summary>
		/// The outer class's own cached handle. It is separate from Scan's field of the same name
		/// because each binding class caches a reference to its own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and stores it in java_class_handle; later reads
		/// return the stored handle. In this class only ThresholdClass reads it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/zxing/client/android/Intents", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class behind this wrapper to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the two must describe the same class, here Intents and its
		/// Java counterpart.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Intents); }
		}

		/// <summary>
		/// Only the runtime can create an Intents wrapper, from an existing Java reference.
		/// transfer tells the base whether to take over that handle or leave it to its current
		/// owner.
		/// </summary>
		internal Intents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']"
		[global::Android.Runtime.Register ("com/google/zxing/client/android/Intents$Scan", DoNotGenerateAcw=true)]
		public sealed class Scan : global::Java.Lang.Object {
			// The following are fields from: Com.Google.Zxing.Client.Android.Intents.Scan

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='ACTION']"
			[Register ("ACTION")]
			public const string Action = "com.google.zxing.client.android.SCAN";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='AZTEC_MODE']"
			[Register ("AZTEC_MODE")]
			public const string AztecMode = "AZTEC_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='BARCODE_IMAGE_ENABLED']"
			[Register ("BARCODE_IMAGE_ENABLED")]
			public const string BarcodeImageEnabled = "BARCODE_IMAGE_ENABLED";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='BEEP_ENABLED']"
			[Register ("BEEP_ENABLED")]
			public const string BeepEnabled = "BEEP_ENABLED";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='CAMERA_ID']"
			[Register ("CAMERA_ID")]
			public const string CameraId = "SCAN_CAMERA_ID";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='CHARACTER_SET']"
			[Register ("CHARACTER_SET")]
			public const string CharacterSet = "CHARACTER_SET";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='DATA_MATRIX_MODE']"
			[Register ("DATA_MATRIX_MODE")]
			public const string DataMatrixMode = "DATA_MATRIX_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='FORMATS']"
			[Register ("FORMATS")]
			public const string Formats = "SCAN_FORMATS";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='INVERTED_SCAN']"
			[global::Android.Runtime.Register ("INVERTED_SCAN")]
			public const int InvertedScan = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='MIXED_SCAN']"
			[global::Android.Runtime.Register ("MIXED_SCAN")]
			public const int MixedScan = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='MODE']"
			[Register ("MODE")]
			public const string Mode = "SCAN_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='NORMAL_SCAN']"
			[global::Android.Runtime.Register ("NORMAL_SCAN")]
			public const int NormalScan = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='ONE_D_MODE']"
			[Register ("ONE_D_MODE")]
			public const string OneDMode = "ONE_D_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='ORIENTATION_LOCKED']"
			[Register ("ORIENTATION_LOCKED")]
			public const string OrientationLocked = "SCAN_ORIENTATION_LOCKED";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='PDF417_MODE']"
			[Register ("PDF417_MODE")]
			public const string Pdf417Mode = "PDF417_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='PRODUCT_MODE']"
			[Register ("PRODUCT_MODE")]
			public const string ProductMode = "PRODUCT_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='PROMPT_MESSAGE']"
			[Register ("PROMPT_MESSAGE")]
			public const string PromptMessage = "PROMPT_MESSAGE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='QR_CODE_MODE']"
			[Register ("QR_CODE_MODE")]
			public const string QrCodeMode = "QR_CODE_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='RESULT']"
			[Register ("RESULT")]
			public const string Result = "SCAN_RESULT";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='RESULT_BARCODE_IMAGE_PATH']"
			[Register ("RESULT_BARCODE_IMAGE_PATH")]
			public const string ResultBarcodeImagePath = "SCAN_RESULT_IMAGE_PATH";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='RESULT_BYTES']"
			[Register ("RESULT_BYTES")]
			public const string ResultBytes = "SCAN_RESULT_BYTES";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='RESULT_BYTE_SEGMENTS_PREFIX']"
			[Register ("RESULT_BYTE_SEGMENTS_PREFIX")]
			public const string ResultByteSegmentsPrefix = "SCAN_RESULT_BYTE_SEGMENTS_";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='RESULT_ERROR_CORRECTION_LEVEL']"
			[Register ("RESULT_ERROR_CORRECTION_LEVEL")]
			public const string ResultErrorCorrectionLevel = "SCAN_RESULT_ERROR_CORRECTION_LEVEL";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='RESULT_FORMAT']"
			[Register ("RESULT_FORMAT")]
			public const string ResultFormat = "SCAN_RESULT_FORMAT";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='RESULT_ORIENTATION']"
			[Register ("RESULT_ORIENTATION")]
			public const string ResultOrientation = "SCAN_RESULT_ORIENTATION";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='RESULT_UPC_EAN_EXTENSION']"
			[Register ("RESULT_UPC_EAN_EXTENSION")]
			public const string ResultUpcEanExtension = "SCAN_RESULT_UPC_EAN_EXTENSION";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='SCAN_TYPE']"
			[Register ("SCAN_TYPE")]
			public const string ScanType = "SCAN_TYPE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']/class[@name='Scan']/field[@name='TIMEOUT']"
			[Register ("TIMEOUT")]
			public const string Timeout = "TIMEOUT";

			/// <summary>
			/// Scan's own class handle cache. The constants above never read it; it is filled only
			/// when class_ref is first read, which in this class happens through ThresholdClass.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The JNI name uses $ between Intents and Scan, which is the binary name of a nested
			/// Java class. A dot-separated name would not resolve here.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/zxing/client/android/Intents$Scan", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base at the nested Java class, not at the outer Intents class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names the nested C# type Scan, matching the Java class that class_ref resolves just
			/// above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Scan); }
			}

			/// <summary>
			/// As with the outer class, only the runtime wraps existing Scan instances. C# callers
			/// use the constants and never need an instance.
			/// </summary>
			internal Scan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
