/*
 * Wraps a Java object that implements the CameraParametersCallback interface, so that .NET code
 * can call its changeCameraParameters as an ICameraParametersCallback. The constructor checks the
 * handle's Java type and then holds a global reference to the object's runtime class.
 * ChangeCameraParameters looks up its method ID on that class, and Dispose releases the reference.
 * n_ChangeCameraParameters and its handler carry calls the other way, from Java into a managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner.Camera {
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/CameraParametersCallback", DoNotGenerateAcw=true)]
	internal class ICameraParametersCallbackInvoker : global::Java.Lang.Object, global::Com.Belrivio.Barcodescanner.Camera.ICameraParametersCallback {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class rather than the interface;
		/// it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Belrivio.Barcodescanner.Camera.ICameraParametersCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.ICameraParametersCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected with an InvalidCastException that names its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belrivio.barcodescanner.camera.CameraParametersCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only once and then zeroes it, so a repeated Dispose
		/// does not delete it a second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraParametersCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and the local one deleted,
			// because a local reference lasts only for the current JNI frame.
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		
		static Delegate cb_changeCameraParameters_Landroid_hardware_Camera_Parameters_;
		#pragma warning disable 0169
		static Delegate GetChangeCameraParameters_Landroid_hardware_Camera_Parameters_Handler ()
		{
			if (cb_changeCameraParameters_Landroid_hardware_Camera_Parameters_ == null)
				cb_changeCameraParameters_Landroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ChangeCameraParameters_Landroid_hardware_Camera_Parameters_);
			return cb_changeCameraParameters_Landroid_hardware_Camera_Parameters_;
		}

		static IntPtr n_ChangeCameraParameters_Landroid_hardware_Camera_Parameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.ICameraParametersCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.ICameraParametersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera.Parameters p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChangeCameraParameters (p0));
		}
#pragma warning restore 0169

		public unsafe global::Android.Hardware.Camera.Parameters ChangeCameraParameters (global::Android.Hardware.Camera.Parameters p0)
		{
			// The ID is cached per instance because it is resolved against this object's own
			// class.
			if (id_changeCameraParameters_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_changeCameraParameters_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetMethodID (class_ref, "changeCameraParameters", "(Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (JNIEnv.CallObjectMethod  (this.Handle, id_changeCameraParameters_Landroid_hardware_Camera_Parameters_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_changeCameraParameters_Landroid_hardware_Camera_Parameters_;
		
		/// <summary>
		/// Interface class, looked up once at type initialisation and used only by Validate.
		/// </summary>
		private static    IntPtr java_class_ref = JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/CameraParametersCallback");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICameraParametersCallbackInvoker); }
		}
	}

}
