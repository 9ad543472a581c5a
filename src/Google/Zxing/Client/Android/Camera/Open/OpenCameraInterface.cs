/*
 * Calls two Java static methods that each take an int: one returns an int, and the other returns
 * an Android Camera as a C# wrapper. The class handle and both method IDs are looked up on first
 * use and cached in static fields. NoRequestedCamera is a C# const, so callers read -1 without any
 * JNI call.
 */
using System;
using Android.Runtime;

namespace Com.Google.Zxing.Client.Android.Camera.Open {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.android.camera.open']/class[@name='OpenCameraInterface']"
	[global::Android.Runtime.Register ("com/google/zxing/client/android/camera/open/OpenCameraInterface", DoNotGenerateAcw=true)]
	public sealed class OpenCameraInterface : global::Java.Lang.Object {
		// The following are fields from: Com.Google.Zxing.Client.Android.Camera.Open.OpenCameraInterface

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android.camera.open']/class[@name='OpenCameraInterface']/field[@name='NO_REQUESTED_CAMERA']"
		[global::Android.Runtime.Register ("NO_REQUESTED_CAMERA")]
		public const int NoRequestedCamera = -1;
		/// <summary>
		/// Class handle that FindClass fills on first access and both static methods then reuse.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/zxing/client/android/camera/open/OpenCameraInterface", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OpenCameraInterface); }
		}

		/// <summary>
		/// Constructor the runtime uses to wrap an existing Java instance; the sealed class has no
		/// public constructor.
		/// </summary>
		internal OpenCameraInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCameraId_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.client.android.camera.open']/class[@name='OpenCameraInterface']/method[@name='getCameraId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCameraId", "(I)I", "")]
		public unsafe static int GetCameraId (int p0)
		{
			if (id_getCameraId_I == IntPtr.Zero)
				id_getCameraId_I = JNIEnv.GetStaticMethodID (class_ref, "getCameraId", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The argument and the result are both primitive ints, so no reference cleanup or
			// KeepAlive is needed.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getCameraId_I, __args);
		}

		static IntPtr id_open_I;
		[Register ("open", "(I)Landroid/hardware/Camera;", "")]
		public unsafe static global::Android.Hardware.Camera Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetStaticMethodID (class_ref, "open", "(I)Landroid/hardware/Camera;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject takes over the returned local reference (TransferLocalRef) and yields a
			// managed Camera wrapper, which then owns that Java reference for the caller.
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.CallStaticObjectMethod  (class_ref, id_open_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
