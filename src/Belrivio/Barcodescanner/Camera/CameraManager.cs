/*
 * Wraps a Java camera manager object so managed code can drive it through JNI. Each constructor
 * and member resolves its Java method ID once into a static field, then calls that method on the
 * wrapped object's Handle. Object arguments are packed into stack-allocated JValue slots, and
 * object results are wrapped as managed peers. No state is kept on the managed side beyond the
 * object handle, the cached class reference and the cached method IDs, so every read asks Java
 * again.
 */
using System;
using Android.Hardware;
using Android.Views;
using Com.Belrivio.Barcodescanner;
using Java.Lang;
using Android.Runtime;
using Object=Java.Lang.Object;
using Size = Com.Belrivio.Barcodescanner.Size;

namespace Com.Belrivio.Barcodescanner.Camera
{
	/// <summary>
	/// Binds this managed class to the existing Java class named in the attribute;
	/// DoNotGenerateAcw=true means no Android callable wrapper is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/CameraManager", DoNotGenerateAcw=true)]
	public sealed class CameraManager : global::Java.Lang.Object {
		/// <summary>
		/// Starts at zero and holds the Java class reference once class_ref has been read for the
		/// first time.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first read and returns the
		/// stored value after that; every method-ID lookup below goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/CameraManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the bound Java class to the Java.Lang.Object base, paired with ThresholdType
		/// below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that goes with ThresholdClass; for this sealed class it is always
		/// CameraManager.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CameraManager); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java instance that already exists; transfer tells the base
		/// whether this wrapper takes over the incoming reference.
		/// </summary>
		internal CameraManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero until the first construction, then holds the ID of the Java constructor that takes
		/// a Context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/constructor[@name='CameraManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CameraManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so the
			// constructor must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A one-slot argument array on the stack; the JValue carries p0's Java reference,
				// or a null reference when p0 is null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (CameraManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID is resolved once. Creation is split in two, and SetHandle
				// runs between the steps, so this peer is bound to the Java object before
				// FinishCreateInstance runs its constructor. TransferLocalRef hands the new local
				// reference to the wrapper.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls above have returned, so its Java
				// reference is not released while Java may still be using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for getCamera, resolved on the first read of Camera.
		/// </summary>
		static IntPtr id_getCamera;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='getCamera' and count(parameter)=0]"
		public global::Android.Hardware.Camera Camera {
			[Register ("getCamera", "()Landroid/hardware/Camera;", "")]
			get {
				if (id_getCamera == IntPtr.Zero)
					id_getCamera = JNIEnv.GetMethodID (class_ref, "getCamera", "()Landroid/hardware/Camera;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// it over, and the result comes back as a managed Android.Hardware.Camera wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.CallObjectMethod (Handle, id_getCamera), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Cached ID for getCameraRotation.
		/// </summary>
		static IntPtr id_getCameraRotation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='getCameraRotation' and count(parameter)=0]"
		public int CameraRotation {
			[Register ("getCameraRotation", "()I", "")]
			get {
				if (id_getCameraRotation == IntPtr.Zero)
					id_getCameraRotation = JNIEnv.GetMethodID (class_ref, "getCameraRotation", "()I");
				// The Java int is returned as is; nothing converts or caches it, so each read
				// calls into Java again.
				return JNIEnv.CallIntMethod (Handle, id_getCameraRotation);
			}

		}

		/// <summary>
		/// The getter and the setter have different JNI signatures, so each needs its own cached
		/// ID.
		/// </summary>
		static IntPtr id_getCameraSettings;
		static IntPtr id_setCameraSettings_Lcom_belrivio_barcodescanner_camera_CameraSettings_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='getCameraSettings' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='setCameraSettings' and count(parameter)=1 and parameter[1][@type='com.belrivio.barcodescanner.camera.CameraSettings']]"
		public unsafe CameraSettings CameraSettings {
			[Register ("getCameraSettings", "()Lcom/belrivio/barcodescanner/camera/CameraSettings;", "")]
			get {
				if (id_getCameraSettings == IntPtr.Zero)
					id_getCameraSettings = JNIEnv.GetMethodID (class_ref, "getCameraSettings", "()Lcom/belrivio/barcodescanner/camera/CameraSettings;");
				// Wraps the returned CameraSettings reference the same way the Camera getter does.
				return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (JNIEnv.CallObjectMethod (Handle, id_getCameraSettings), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCameraSettings", "(Lcom/belrivio/barcodescanner/camera/CameraSettings;)V", "")]
			set {
				if (id_setCameraSettings_Lcom_belrivio_barcodescanner_camera_CameraSettings_ == IntPtr.Zero)
					id_setCameraSettings_Lcom_belrivio_barcodescanner_camera_CameraSettings_ = JNIEnv.GetMethodID (class_ref, "setCameraSettings", "(Lcom/belrivio/barcodescanner/camera/CameraSettings;)V");
				// The assigned value is packed as the single JValue argument of setCameraSettings.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setCameraSettings_Lcom_belrivio_barcodescanner_camera_CameraSettings_, __args);
				} finally {
					// Holds value alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same getter and setter pairing as CameraSettings, with a DisplayConfiguration argument
		/// and result.
		/// </summary>
		static IntPtr id_getDisplayConfiguration;
		static IntPtr id_setDisplayConfiguration_Lcom_belrivio_barcodescanner_camera_DisplayConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='getDisplayConfiguration' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='setDisplayConfiguration' and count(parameter)=1 and parameter[1][@type='com.belrivio.barcodescanner.camera.DisplayConfiguration']]"
		public unsafe DisplayConfiguration DisplayConfiguration {
			[Register ("getDisplayConfiguration", "()Lcom/belrivio/barcodescanner/camera/DisplayConfiguration;", "")]
			get {
				if (id_getDisplayConfiguration == IntPtr.Zero)
					id_getDisplayConfiguration = JNIEnv.GetMethodID (class_ref, "getDisplayConfiguration", "()Lcom/belrivio/barcodescanner/camera/DisplayConfiguration;");
				// Returns a managed DisplayConfiguration wrapper around the local reference that
				// Java returned.
				return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.DisplayConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getDisplayConfiguration), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisplayConfiguration", "(Lcom/belrivio/barcodescanner/camera/DisplayConfiguration;)V", "")]
			set {
				if (id_setDisplayConfiguration_Lcom_belrivio_barcodescanner_camera_DisplayConfiguration_ == IntPtr.Zero)
					id_setDisplayConfiguration_Lcom_belrivio_barcodescanner_camera_DisplayConfiguration_ = JNIEnv.GetMethodID (class_ref, "setDisplayConfiguration", "(Lcom/belrivio/barcodescanner/camera/DisplayConfiguration;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Passes the assigned configuration to the Java setter; value stays reachable
					// through the finally below.
					JNIEnv.CallVoidMethod (Handle, id_setDisplayConfiguration_Lcom_belrivio_barcodescanner_camera_DisplayConfiguration_, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached ID for isCameraRotated.
		/// </summary>
		static IntPtr id_isCameraRotated;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='isCameraRotated' and count(parameter)=0]"
		public bool IsCameraRotated {
			[Register ("isCameraRotated", "()Z", "")]
			get {
				if (id_isCameraRotated == IntPtr.Zero)
					id_isCameraRotated = JNIEnv.GetMethodID (class_ref, "isCameraRotated", "()Z");
				// Reads the Java boolean on every access; no managed copy exists, so the answer
				// reflects the Java object's state at call time.
				return JNIEnv.CallBooleanMethod (Handle, id_isCameraRotated);
			}

		}

		/// <summary>
		/// Cached ID for isOpen.
		/// </summary>
		static IntPtr id_isOpen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='isOpen' and count(parameter)=0]"
		public bool IsOpen {
			[Register ("isOpen", "()Z", "")]
			get {
				if (id_isOpen == IntPtr.Zero)
					id_isOpen = JNIEnv.GetMethodID (class_ref, "isOpen", "()Z");
				// Asks the Java object directly on each read, so it stays current across Open and
				// Close calls made through this wrapper or from Java.
				return JNIEnv.CallBooleanMethod (Handle, id_isOpen);
			}

		}

		/// <summary>
		/// Cached ID for isTorchOn.
		/// </summary>
		static IntPtr id_isTorchOn;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='isTorchOn' and count(parameter)=0]"
		public bool IsTorchOn {
			[Register ("isTorchOn", "()Z", "")]
			get {
				if (id_isTorchOn == IntPtr.Zero)
					id_isTorchOn = JNIEnv.GetMethodID (class_ref, "isTorchOn", "()Z");
				// Read live from Java each time, so it is not a stored copy of the last SetTorch
				// argument.
				return JNIEnv.CallBooleanMethod (Handle, id_isTorchOn);
			}

		}

		/// <summary>
		/// Cached ID for getNaturalPreviewSize.
		/// </summary>
		static IntPtr id_getNaturalPreviewSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='getNaturalPreviewSize' and count(parameter)=0]"
		public Size NaturalPreviewSize {
			[Register ("getNaturalPreviewSize", "()Lcom/belrivio/barcodescanner/Size;", "")]
			get {
				if (id_getNaturalPreviewSize == IntPtr.Zero)
					id_getNaturalPreviewSize = JNIEnv.GetMethodID (class_ref, "getNaturalPreviewSize", "()Lcom/belrivio/barcodescanner/Size;");
				// Size here is the library's own Size class, picked by the using alias at the top
				// of the file, and not any other Size type.
				return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallObjectMethod (Handle, id_getNaturalPreviewSize), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Cached ID for getPreviewSize, a separate Java method from getNaturalPreviewSize.
		/// </summary>
		static IntPtr id_getPreviewSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='getPreviewSize' and count(parameter)=0]"
		public Size PreviewSize {
			[Register ("getPreviewSize", "()Lcom/belrivio/barcodescanner/Size;", "")]
			get {
				if (id_getPreviewSize == IntPtr.Zero)
					id_getPreviewSize = JNIEnv.GetMethodID (class_ref, "getPreviewSize", "()Lcom/belrivio/barcodescanner/Size;");
				// Wraps the returned reference as the library's Size, like NaturalPreviewSize.
				return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallObjectMethod (Handle, id_getPreviewSize), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Cached ID for changeCameraParameters.
		/// </summary>
		static IntPtr id_changeCameraParameters_Lcom_belrivio_barcodescanner_camera_CameraParametersCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='changeCameraParameters' and count(parameter)=1 and parameter[1][@type='com.belrivio.barcodescanner.camera.CameraParametersCallback']]"
		[Register ("changeCameraParameters", "(Lcom/belrivio/barcodescanner/camera/CameraParametersCallback;)V", "")]
		public unsafe void ChangeCameraParameters (global::Com.Belrivio.Barcodescanner.Camera.ICameraParametersCallback p0)
		{
			// p0 is typed as the managed interface, while the JNI signature names the Java
			// CameraParametersCallback type; the call relies on p0 being backed by a Java object
			// of that type.
			if (id_changeCameraParameters_Lcom_belrivio_barcodescanner_camera_CameraParametersCallback_ == IntPtr.Zero)
				id_changeCameraParameters_Lcom_belrivio_barcodescanner_camera_CameraParametersCallback_ = JNIEnv.GetMethodID (class_ref, "changeCameraParameters", "(Lcom/belrivio/barcodescanner/camera/CameraParametersCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// Converts the callback to its Java reference for the call.
			__args [0] = new JValue (p0);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_changeCameraParameters_Lcom_belrivio_barcodescanner_camera_CameraParametersCallback_, __args);
			} finally {
				// Keeps the callback's managed peer alive until the JNI call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for close.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// The call takes no arguments, so no JValue array is built.
			JNIEnv.CallVoidMethod  (Handle, id_close);
		}

		/// <summary>
		/// Cached ID for configure.
		/// </summary>
		static IntPtr id_configure;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='configure' and count(parameter)=0]"
		[Register ("configure", "()V", "")]
		public void Configure ()
		{
			if (id_configure == IntPtr.Zero)
				id_configure = JNIEnv.GetMethodID (class_ref, "configure", "()V");
			// Calls the Java method with no arguments and returns nothing; any effect shows up
			// through the properties above.
			JNIEnv.CallVoidMethod  (Handle, id_configure);
		}

		/// <summary>
		/// Cached ID for open.
		/// </summary>
		static IntPtr id_open;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "")]
		public void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			// Same no-argument call pattern as Close and Configure.
			JNIEnv.CallVoidMethod  (Handle, id_open);
		}

		/// <summary>
		/// The first of two SetPreviewDisplay overloads; the compiler picks one by the argument's
		/// static type, and each is bound to its own Java signature and cached ID.
		/// </summary>
		static IntPtr id_setPreviewDisplay_Landroid_view_SurfaceHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='setPreviewDisplay' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceHolder']]"
		[Register ("setPreviewDisplay", "(Landroid/view/SurfaceHolder;)V", "")]
		public unsafe void SetPreviewDisplay (global::Android.Views.ISurfaceHolder p0)
		{
			if (id_setPreviewDisplay_Landroid_view_SurfaceHolder_ == IntPtr.Zero)
				id_setPreviewDisplay_Landroid_view_SurfaceHolder_ = JNIEnv.GetMethodID (class_ref, "setPreviewDisplay", "(Landroid/view/SurfaceHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Passes the SurfaceHolder's Java reference to the Java
				// setPreviewDisplay(SurfaceHolder).
				JNIEnv.CallVoidMethod  (Handle, id_setPreviewDisplay_Landroid_view_SurfaceHolder_, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The overload for the library's CameraSurface type, bound to a separate Java signature.
		/// </summary>
		static IntPtr id_setPreviewDisplay_Lcom_belrivio_barcodescanner_camera_CameraSurface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='setPreviewDisplay' and count(parameter)=1 and parameter[1][@type='com.belrivio.barcodescanner.camera.CameraSurface']]"
		[Register ("setPreviewDisplay", "(Lcom/belrivio/barcodescanner/camera/CameraSurface;)V", "")]
		public unsafe void SetPreviewDisplay (global::Com.Belrivio.Barcodescanner.Camera.CameraSurface p0)
		{
			if (id_setPreviewDisplay_Lcom_belrivio_barcodescanner_camera_CameraSurface_ == IntPtr.Zero)
				id_setPreviewDisplay_Lcom_belrivio_barcodescanner_camera_CameraSurface_ = JNIEnv.GetMethodID (class_ref, "setPreviewDisplay", "(Lcom/belrivio/barcodescanner/camera/CameraSurface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Invokes the CameraSurface overload on the Java side.
				JNIEnv.CallVoidMethod  (Handle, id_setPreviewDisplay_Lcom_belrivio_barcodescanner_camera_CameraSurface_, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for setTorch.
		/// </summary>
		static IntPtr id_setTorch_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='setTorch' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTorch", "(Z)V", "")]
		public unsafe void SetTorch (bool p0)
		{
			if (id_setTorch_Z == IntPtr.Zero)
				id_setTorch_Z = JNIEnv.GetMethodID (class_ref, "setTorch", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored in the JValue as a Java boolean; no object reference is involved,
			// so this method needs no KeepAlive.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setTorch_Z, __args);
		}

		/// <summary>
		/// Cached ID for startPreview.
		/// </summary>
		static IntPtr id_startPreview;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='startPreview' and count(parameter)=0]"
		[Register ("startPreview", "()V", "")]
		public void StartPreview ()
		{
			if (id_startPreview == IntPtr.Zero)
				id_startPreview = JNIEnv.GetMethodID (class_ref, "startPreview", "()V");
			// Calls the Java method with no arguments.
			JNIEnv.CallVoidMethod  (Handle, id_startPreview);
		}

		/// <summary>
		/// Cached ID for stopPreview, looked up separately from startPreview.
		/// </summary>
		static IntPtr id_stopPreview;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraManager']/method[@name='stopPreview' and count(parameter)=0]"
		[Register ("stopPreview", "()V", "")]
		public void StopPreview ()
		{
			if (id_stopPreview == IntPtr.Zero)
				id_stopPreview = JNIEnv.GetMethodID (class_ref, "stopPreview", "()V");
			// Calls the Java method with no arguments; whether preview is running can't be read
			// through this wrapper.
			JNIEnv.CallVoidMethod  (Handle, id_stopPreview);
		}

	}
}
