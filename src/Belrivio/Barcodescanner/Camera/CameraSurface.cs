/*
 * Wraps a Java camera-surface object so managed code can create it from a SurfaceHolder or a
 * SurfaceTexture, read either back, and pass it an Android Camera through SetPreview. Each member
 * looks up its JNI method ID once and keeps it in a static field. It then calls the Java method
 * virtually, or non-virtually on this class when the instance is a managed subclass, so the Java
 * body runs. The static n_ callbacks are reached through the Get...Handler delegates named in the
 * Register attributes. They let Java call managed overrides of the same members, wrapping handles
 * on entry and returning local references.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner.Camera {
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/CameraSurface", DoNotGenerateAcw=true)]
	public class CameraSurface : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference that FindClass fills in on the first use of class_ref; it
		/// stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/CameraSurface", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to decide whether a call goes to Java virtually or non-virtually
		/// to this class's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraSurface); }
		}

		/// <summary>
		/// Binds the wrapper to an existing Java instance; transfer says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected CameraSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_view_SurfaceHolder_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/SurfaceHolder;)V", "")]
		public unsafe CameraSurface (global::Android.Views.ISurfaceHolder? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor or activation from Java may already have bound a handle, so
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			var __p = stackalloc JValue [1];
			__p [0] = new JValue (p0);

			// A managed subclass needs its own Java peer class, so creation goes by the runtime
			// type and the JNI signature rather than this class's cached constructor ID.
			if (GetType () != typeof (CameraSurface)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/SurfaceHolder;)V", __p),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/SurfaceHolder;)V", __p);
				return;
			}

			if (id_ctor_Landroid_view_SurfaceHolder_ == IntPtr.Zero)
				id_ctor_Landroid_view_SurfaceHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/SurfaceHolder;)V");
			// TransferLocalRef hands ownership of the local reference returned by
			// StartCreateInstance to this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_SurfaceHolder_, __p),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_SurfaceHolder_, __p);
			// Keeps the holder reachable until the JNI call that used its handle in __p has
			// finished.
			global::System.GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Landroid_graphics_SurfaceTexture_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/SurfaceTexture;)V", "")]
		public unsafe CameraSurface (global::Android.Graphics.SurfaceTexture? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction sequence as the SurfaceHolder overload; only the JNI signature and
			// the cached ID differ.
			if (Handle != IntPtr.Zero)
				return;

			var __p = stackalloc JValue [1];
			__p [0] = new JValue (p0);

			if (GetType () != typeof (CameraSurface)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/SurfaceTexture;)V", __p),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/SurfaceTexture;)V", __p);
				return;
			}

			if (id_ctor_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
				id_ctor_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/SurfaceTexture;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_SurfaceTexture_, __p),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_SurfaceTexture_, __p);
			global::System.GC.KeepAlive (p0);
		}

		static Delegate? cb_getSurfaceHolder;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate Java uses for getSurfaceHolder on the first request and caches it;
		/// the Register attribute on SurfaceHolder names this method.
		/// </summary>
		static Delegate GetGetSurfaceHolderHandler ()
		{
			if (cb_getSurfaceHolder == null)
				cb_getSurfaceHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSurfaceHolder);
			return cb_getSurfaceHolder;
		}

		/// <summary>
		/// Runs when Java calls getSurfaceHolder on a managed subclass. It finds the managed
		/// wrapper without taking ownership of the Java reference, reads the property, which may be
		/// overridden, and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetSurfaceHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSurface __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SurfaceHolder);
		}
#pragma warning restore 0169

		static IntPtr id_getSurfaceHolder;
		public virtual unsafe global::Android.Views.ISurfaceHolder? SurfaceHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSurface']/method[@name='getSurfaceHolder' and count(parameter)=0]"
			[Register ("getSurfaceHolder", "()Landroid/view/SurfaceHolder;", "GetGetSurfaceHolderHandler")]
			get {
				if (id_getSurfaceHolder == IntPtr.Zero)
					id_getSurfaceHolder = JNIEnv.GetMethodID (class_ref, "getSurfaceHolder", "()Landroid/view/SurfaceHolder;");

				// An exact CameraSurface only needs a virtual call. For a subclass, a virtual call
				// would dispatch back into the managed override, so the call targets
				// ThresholdClass non-virtually, looking up the method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (JNIEnv.CallObjectMethod (Handle, id_getSurfaceHolder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSurfaceHolder", "()Landroid/view/SurfaceHolder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSurfaceTexture;
#pragma warning disable 0169
		static Delegate GetGetSurfaceTextureHandler ()
		{
			if (cb_getSurfaceTexture == null)
				cb_getSurfaceTexture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSurfaceTexture);
			return cb_getSurfaceTexture;
		}

		static IntPtr n_GetSurfaceTexture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSurface __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SurfaceTexture);
		}
#pragma warning restore 0169

		static IntPtr id_getSurfaceTexture;
		public virtual unsafe global::Android.Graphics.SurfaceTexture? SurfaceTexture {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSurface']/method[@name='getSurfaceTexture' and count(parameter)=0]"
			[Register ("getSurfaceTexture", "()Landroid/graphics/SurfaceTexture;", "GetGetSurfaceTextureHandler")]
			get {
				if (id_getSurfaceTexture == IntPtr.Zero)
					id_getSurfaceTexture = JNIEnv.GetMethodID (class_ref, "getSurfaceTexture", "()Landroid/graphics/SurfaceTexture;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (JNIEnv.CallObjectMethod (Handle, id_getSurfaceTexture), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSurfaceTexture", "()Landroid/graphics/SurfaceTexture;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_setPreview_Landroid_hardware_Camera_;
#pragma warning disable 0169
		static Delegate GetSetPreview_Landroid_hardware_Camera_Handler ()
		{
			if (cb_setPreview_Landroid_hardware_Camera_ == null)
				cb_setPreview_Landroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreview_Landroid_hardware_Camera_);
			return cb_setPreview_Landroid_hardware_Camera_;
		}

		/// <summary>
		/// Called from Java for setPreview. It wraps the instance and the Camera handle without
		/// taking ownership, then calls the managed SetPreview, which a subclass may override.
		/// </summary>
		static void n_SetPreview_Landroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSurface __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Hardware.Camera? p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPreview (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPreview_Landroid_hardware_Camera_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSurface']/method[@name='setPreview' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera']]"
		[Register ("setPreview", "(Landroid/hardware/Camera;)V", "GetSetPreview_Landroid_hardware_Camera_Handler")]
		public virtual unsafe void SetPreview (global::Android.Hardware.Camera? p0)
		{
			if (id_setPreview_Landroid_hardware_Camera_ == IntPtr.Zero)
				id_setPreview_Landroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "setPreview", "(Landroid/hardware/Camera;)V");

			// The single argument fills a one-element JValue array that matches the
			// (Landroid/hardware/Camera;)V signature.
			var __p = stackalloc JValue [1];
			__p [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPreview_Landroid_hardware_Camera_, __p);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreview", "(Landroid/hardware/Camera;)V"), __p);
			// Keeps the Camera wrapper alive until the Java call that received its handle returns.
			global::System.GC.KeepAlive (p0);
		}

	}
}
