/*
 * Exposes a Java helper class through a parameterless constructor that creates the Java object,
 * and the static ValidateMainThread, which forwards to the Java static method of that name.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Util']"
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/Util", DoNotGenerateAcw=true)]
	public class Util : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first class_ref read; both the constructor and the
		/// static call use it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belrivio/barcodescanner/Util", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Util); }
		}

		protected Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Util']/constructor[@name='Util' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Util () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java type, found from the managed
			// type, so its overrides are reachable from Java.
			if (GetType () != typeof (Util)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		static IntPtr id_validateMainThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Util']/method[@name='validateMainThread' and count(parameter)=0]"
		[Register ("validateMainThread", "()V", "")]
		public static unsafe void ValidateMainThread ()
		{
			// Static methods have no virtual dispatch, so there is no threshold check; the ID
			// comes from GetStaticMethodID and is cached after the first call.
			if (id_validateMainThread == IntPtr.Zero)
				id_validateMainThread = JNIEnv.GetStaticMethodID (class_ref, "validateMainThread", "()V");
			try {
				// A Java exception thrown by the static method is raised as a managed exception
				// from this call.
				JNIEnv.CallStaticVoidMethod (class_ref, id_validateMainThread);
			} finally {
			}
		}

	}
}
