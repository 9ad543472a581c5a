/*
 * Calls Java static helper methods of a camera-configuration class from C# through JNI, with one
 * wrapper for each Java overload. Each wrapper that calls into Java takes the same steps: resolve
 * the Java class through class_ref, look up and cache the static method ID on first use, and pack
 * the arguments into a stack-allocated JValue array. It then makes the static call and keeps each
 * object argument alive until the call has returned. Most wrappers take an Android
 * Camera.Parameters object and return nothing, so their only effect is what the Java side does to
 * that object. Only the CollectStats overloads return a value, a Java string converted to a C#
 * string.
 */
using System;
using Android.Runtime;

namespace Com.Google.Zxing.Client.Android.Camera {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.android.camera']/class[@name='CameraConfigurationUtils']"
	[global::Android.Runtime.Register ("com/google/zxing/client/android/camera/CameraConfigurationUtils", DoNotGenerateAcw=true)]
	public sealed class CameraConfigurationUtils : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference. It starts as IntPtr.Zero and FindClass fills it through
		/// the ref argument on first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call below goes through this property, so the Java
		/// class is resolved once and the cached handle is reused after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/zxing/client/android/camera/CameraConfigurationUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding corresponds to. Both describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraConfigurationUtils); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance, and transfer says what happens to the
		/// passed handle. The class is sealed and this constructor is internal, so outside code
		/// uses only the static methods.
		/// </summary>
		internal CameraConfigurationUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the Parameters overload of collectStats; IntPtr.Zero means it has
		/// not been looked up yet. Each overload needs its own field because the JNI descriptor,
		/// not only the name, selects the Java method.
		/// </summary>
		static IntPtr id_collectStats_Landroid_hardware_Camera_Parameters_;
		[Register ("collectStats", "(Landroid/hardware/Camera$Parameters;)Ljava/lang/String;", "")]
		public unsafe static string CollectStats (global::Android.Hardware.Camera.Parameters p0)
		{
			// The first call pays for GetStaticMethodID, and later calls reuse the stored ID.
			if (id_collectStats_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_collectStats_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetStaticMethodID (class_ref, "collectStats", "(Landroid/hardware/Camera$Parameters;)Ljava/lang/String;");
			// One JValue slot per Java parameter. The stackalloc array lives on the C# stack, so
			// nothing needs freeing after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to GetString, which copies the
			// Java string into a C# string and releases the reference, so repeated calls do not
			// pile up local references.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_collectStats_Landroid_hardware_Camera_Parameters_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the p0 wrapper reachable until the native call has finished. Without it the GC
			// could finalize the wrapper and release its Java handle while Java is still using it.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Separate cache for the CharSequence overload, whose descriptor differs from the
		/// Parameters overload above.
		/// </summary>
		static IntPtr id_collectStats_Ljava_lang_CharSequence_;
		[Register ("collectStats", "(Ljava/lang/CharSequence;)Ljava/lang/String;", "")]
		public unsafe static string CollectStats (global::Java.Lang.ICharSequence p0)
		{
			if (id_collectStats_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_collectStats_Ljava_lang_CharSequence_ = JNIEnv.GetStaticMethodID (class_ref, "collectStats", "(Ljava/lang/CharSequence;)Ljava/lang/String;");
			// Creates a new local JNI reference that this method owns and must delete itself.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			string __ret;
			// The try/finally deletes the local reference from ToLocalJniHandle even when the Java
			// call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				__ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_collectStats_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Overload for C# strings with no JNI registration of its own: it wraps p0 in a
		/// Java.Lang.String, delegates to the CharSequence overload and disposes the wrapper. For
		/// example, CollectStats("abc") creates one temporary Java string, makes one call and then
		/// releases that string.
		/// </summary>
		public static string CollectStats (string p0)
		{
			// A null p0 stays null, so no Java string is created and null is passed on to the
			// CharSequence overload.
			var jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			var __ret = CollectStats (jls_p0);
			// Disposing releases the temporary Java string at once instead of leaving it to
			// finalization. The step is skipped only when there was nothing to wrap.
			if (jls_p0 != null)
				jls_p0.Dispose ();
			return __ret;
		}

		/// <summary>
		/// Every void wrapper from here on has the same shape: a cached ID, an argument array,
		/// CallStaticVoidMethod and KeepAlive on the object arguments. Only the number and types of
		/// the arguments differ.
		/// </summary>
		static IntPtr id_setBarcodeSceneMode_Landroid_hardware_Camera_Parameters_;
		[Register ("setBarcodeSceneMode", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public unsafe static void SetBarcodeSceneMode (global::Android.Hardware.Camera.Parameters p0)
		{
			if (id_setBarcodeSceneMode_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_setBarcodeSceneMode_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetStaticMethodID (class_ref, "setBarcodeSceneMode", "(Landroid/hardware/Camera$Parameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBarcodeSceneMode_Landroid_hardware_Camera_Parameters_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Two-argument variant: the bool goes into the second slot as a Java boolean, matching the
		/// Z in the descriptor.
		/// </summary>
		static IntPtr id_setBestExposure_Landroid_hardware_Camera_Parameters_Z;
		[Register ("setBestExposure", "(Landroid/hardware/Camera$Parameters;Z)V", "")]
		public unsafe static void SetBestExposure (global::Android.Hardware.Camera.Parameters p0, bool p1)
		{
			if (id_setBestExposure_Landroid_hardware_Camera_Parameters_Z == IntPtr.Zero)
				id_setBestExposure_Landroid_hardware_Camera_Parameters_Z = JNIEnv.GetStaticMethodID (class_ref, "setBestExposure", "(Landroid/hardware/Camera$Parameters;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBestExposure_Landroid_hardware_Camera_Parameters_Z, __args);
			// Only p0 needs KeepAlive, because p1 is a plain bool copied into the JValue with no
			// Java object behind it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cache for the one-argument setBestPreviewFPS. The three-argument overload below keeps
		/// its own cache because its descriptor ends in II.
		/// </summary>
		static IntPtr id_setBestPreviewFPS_Landroid_hardware_Camera_Parameters_;
		[Register ("setBestPreviewFPS", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public unsafe static void SetBestPreviewFPS (global::Android.Hardware.Camera.Parameters p0)
		{
			if (id_setBestPreviewFPS_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_setBestPreviewFPS_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetStaticMethodID (class_ref, "setBestPreviewFPS", "(Landroid/hardware/Camera$Parameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBestPreviewFPS_Landroid_hardware_Camera_Parameters_, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_setBestPreviewFPS_Landroid_hardware_Camera_Parameters_II;
		[Register ("setBestPreviewFPS", "(Landroid/hardware/Camera$Parameters;II)V", "")]
		public unsafe static void SetBestPreviewFPS (global::Android.Hardware.Camera.Parameters p0, int p1, int p2)
		{
			if (id_setBestPreviewFPS_Landroid_hardware_Camera_Parameters_II == IntPtr.Zero)
				id_setBestPreviewFPS_Landroid_hardware_Camera_Parameters_II = JNIEnv.GetStaticMethodID (class_ref, "setBestPreviewFPS", "(Landroid/hardware/Camera$Parameters;II)V");
			// The slots follow Java parameter order, the Parameters object and then the two ints,
			// matching (Landroid/hardware/Camera$Parameters;II)V.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBestPreviewFPS_Landroid_hardware_Camera_Parameters_II, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_setFocus_Landroid_hardware_Camera_Parameters_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.client.android.camera']/class[@name='CameraConfigurationUtils']/method[@name='setFocus' and count(parameter)=3 and parameter[1][@type='android.hardware.Camera.Parameters'] and parameter[2][@type='com.belrivio.barcodescanner.camera.CameraSettings.FocusMode'] and parameter[3][@type='boolean']]"
		[Register ("setFocus", "(Landroid/hardware/Camera$Parameters;Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;Z)V", "")]
		public unsafe static void SetFocus (global::Android.Hardware.Camera.Parameters p0, global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode p1, bool p2)
		{
			if (id_setFocus_Landroid_hardware_Camera_Parameters_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_Z == IntPtr.Zero)
				id_setFocus_Landroid_hardware_Camera_Parameters_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_Z = JNIEnv.GetStaticMethodID (class_ref, "setFocus", "(Landroid/hardware/Camera$Parameters;Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;Z)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// FocusMode is a Java object rather than a primitive, so p1 is passed as a handle and
			// gets its own KeepAlive after the call, unlike the bool in p2.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setFocus_Landroid_hardware_Camera_Parameters_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_Z, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// setFocusArea, setInvertColor, setMetering and setVideoStabilization below each take only
		/// the Parameters object and use the one-argument void pattern.
		/// </summary>
		static IntPtr id_setFocusArea_Landroid_hardware_Camera_Parameters_;
		[Register ("setFocusArea", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public unsafe static void SetFocusArea (global::Android.Hardware.Camera.Parameters p0)
		{
			if (id_setFocusArea_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_setFocusArea_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetStaticMethodID (class_ref, "setFocusArea", "(Landroid/hardware/Camera$Parameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setFocusArea_Landroid_hardware_Camera_Parameters_, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_setInvertColor_Landroid_hardware_Camera_Parameters_;
		[Register ("setInvertColor", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public unsafe static void SetInvertColor (global::Android.Hardware.Camera.Parameters p0)
		{
			if (id_setInvertColor_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_setInvertColor_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetStaticMethodID (class_ref, "setInvertColor", "(Landroid/hardware/Camera$Parameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setInvertColor_Landroid_hardware_Camera_Parameters_, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_setMetering_Landroid_hardware_Camera_Parameters_;
		[Register ("setMetering", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public unsafe static void SetMetering (global::Android.Hardware.Camera.Parameters p0)
		{
			if (id_setMetering_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_setMetering_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetStaticMethodID (class_ref, "setMetering", "(Landroid/hardware/Camera$Parameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setMetering_Landroid_hardware_Camera_Parameters_, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_setTorch_Landroid_hardware_Camera_Parameters_Z;
		[Register ("setTorch", "(Landroid/hardware/Camera$Parameters;Z)V", "")]
		public unsafe static void SetTorch (global::Android.Hardware.Camera.Parameters p0, bool p1)
		{
			if (id_setTorch_Landroid_hardware_Camera_Parameters_Z == IntPtr.Zero)
				id_setTorch_Landroid_hardware_Camera_Parameters_Z = JNIEnv.GetStaticMethodID (class_ref, "setTorch", "(Landroid/hardware/Camera$Parameters;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTorch_Landroid_hardware_Camera_Parameters_Z, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_setVideoStabilization_Landroid_hardware_Camera_Parameters_;
		[Register ("setVideoStabilization", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public unsafe static void SetVideoStabilization (global::Android.Hardware.Camera.Parameters p0)
		{
			if (id_setVideoStabilization_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_setVideoStabilization_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetStaticMethodID (class_ref, "setVideoStabilization", "(Landroid/hardware/Camera$Parameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setVideoStabilization_Landroid_hardware_Camera_Parameters_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cache for setZoom, whose second argument is a Java double (D in the descriptor).
		/// </summary>
		static IntPtr id_setZoom_Landroid_hardware_Camera_Parameters_D;
		[Register ("setZoom", "(Landroid/hardware/Camera$Parameters;D)V", "")]
		public unsafe static void SetZoom (global::Android.Hardware.Camera.Parameters p0, double p1)
		{
			if (id_setZoom_Landroid_hardware_Camera_Parameters_D == IntPtr.Zero)
				id_setZoom_Landroid_hardware_Camera_Parameters_D = JNIEnv.GetStaticMethodID (class_ref, "setZoom", "(Landroid/hardware/Camera$Parameters;D)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The double is stored unchanged. The C# side does no range check, so any value, NaN
			// included, reaches Java as given.
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setZoom_Landroid_hardware_Camera_Parameters_D, __args);
			GC.KeepAlive (p0);
		}

	}
}
