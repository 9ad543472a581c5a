// Stand-in: binding-style wrapper of the android.hardware.Camera stand-in in stubs/android, with
// the members that a caller needs: a camera's parameters, what was done to it, and (stand-in only)
// putting the device back as new.
using System;
using Android.Runtime;

namespace Android.Hardware {
	[Register ("android/hardware/Camera", DoNotGenerateAcw=true)]
	public class Camera : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/hardware/Camera", ref java_class_handle);
		static IntPtr id_getParameters, id_setParameters, id_release, id_isPreviewing, id_getDisplayOrientation, id_resetDevice;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Camera);

		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Unlike Mono.Android, where GetParameters is declared nullable, this stub states a
		/// non-null result with !, and the ! adds no check at run time.
		/// </summary>
		[Register ("getParameters", "()Landroid/hardware/Camera$Parameters;", "")]
		public Parameters GetParameters ()
		{
			if (id_getParameters == IntPtr.Zero)
				id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Landroid/hardware/Camera$Parameters;");
			return global::Java.Lang.Object.GetObject<Parameters> (JNIEnv.CallObjectMethod (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("setParameters", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public unsafe void SetParameters (Parameters? @params)
		{
			if (id_setParameters == IntPtr.Zero)
				id_setParameters = JNIEnv.GetMethodID (class_ref, "setParameters", "(Landroid/hardware/Camera$Parameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			JNIEnv.CallVoidMethod (Handle, id_setParameters, __args);
		}

		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		/// <summary>Stand-in only: whether the preview is running.</summary>
		public bool IsPreviewing {
			[Register ("isPreviewing", "()Z", "")]
			get {
				if (id_isPreviewing == IntPtr.Zero)
					id_isPreviewing = JNIEnv.GetMethodID (class_ref, "isPreviewing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPreviewing);
			}
		}

		/// <summary>Stand-in only: the display orientation last set on the camera.</summary>
		public int DisplayOrientation {
			[Register ("getDisplayOrientation", "()I", "")]
			get {
				if (id_getDisplayOrientation == IntPtr.Zero)
					id_getDisplayOrientation = JNIEnv.GetMethodID (class_ref, "getDisplayOrientation", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDisplayOrientation);
			}
		}

		/// <summary>Stand-in only: releases every open camera, putting the device back as new.</summary>
		[Register ("resetDevice", "()V", "")]
		public static void ResetDevice ()
		{
			if (id_resetDevice == IntPtr.Zero)
				id_resetDevice = JNIEnv.GetStaticMethodID (class_ref, "resetDevice", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_resetDevice);
		}

		static IntPtr id_getPreviewDisplay, id_getPreviewTexture;

		/// <summary>Stand-in only: the holder last given to the camera as its preview display, or null.</summary>
		public global::Android.Views.ISurfaceHolder? PreviewDisplay {
			[Register ("getPreviewDisplay", "()Landroid/view/SurfaceHolder;", "")]
			get {
				if (id_getPreviewDisplay == IntPtr.Zero)
					id_getPreviewDisplay = JNIEnv.GetMethodID (class_ref, "getPreviewDisplay", "()Landroid/view/SurfaceHolder;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (JNIEnv.CallObjectMethod (Handle, id_getPreviewDisplay), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Stand-in only: the texture last given to the camera as its preview texture, or null.</summary>
		public global::Android.Graphics.SurfaceTexture? PreviewTexture {
			[Register ("getPreviewTexture", "()Landroid/graphics/SurfaceTexture;", "")]
			get {
				if (id_getPreviewTexture == IntPtr.Zero)
					id_getPreviewTexture = JNIEnv.GetMethodID (class_ref, "getPreviewTexture", "()Landroid/graphics/SurfaceTexture;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (JNIEnv.CallObjectMethod (Handle, id_getPreviewTexture), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This stub binds only flatten, unflatten, get and set; the typed members of
		/// Mono.Android's Camera.Parameters, such as FocusMode or SupportedPreviewSizes, are
		/// absent, so settings are read and written by their string keys, as with "focus-mode".
		/// </summary>
		[Register ("android/hardware/Camera$Parameters", DoNotGenerateAcw=true)]
		public class Parameters : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref => JNIEnv.FindClass ("android/hardware/Camera$Parameters", ref java_class_handle);
			static IntPtr id_ctor, id_flatten, id_unflatten, id_get, id_set_String, id_set_I;

			protected override IntPtr ThresholdClass => class_ref;
			protected override Type ThresholdType => typeof (Parameters);

			protected Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>Stand-in only: an empty set of parameters, with nothing supported.</summary>
			[Register (".ctor", "()V", "")]
			public Parameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("flatten", "()Ljava/lang/String;", "")]
			public string Flatten ()
			{
				if (id_flatten == IntPtr.Zero)
					id_flatten = JNIEnv.GetMethodID (class_ref, "flatten", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_flatten), JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("unflatten", "(Ljava/lang/String;)V", "")]
			public unsafe void Unflatten (string flattened)
			{
				if (id_unflatten == IntPtr.Zero)
					id_unflatten = JNIEnv.GetMethodID (class_ref, "unflatten", "(Ljava/lang/String;)V");
				IntPtr native_flattened = JNIEnv.NewString (flattened);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_flattened);
					JNIEnv.CallVoidMethod (Handle, id_unflatten, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_flattened);
				}
			}

			[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public unsafe string? Get (string key)
			{
				if (id_get == IntPtr.Zero)
					id_get = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_key);
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_get, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			[Register ("set", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe void Set (string key, string? value)
			{
				if (id_set_String == IntPtr.Zero)
					id_set_String = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_key);
					__args [1] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_set_String, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("set", "(Ljava/lang/String;I)V", "")]
			public unsafe void Set (string key, int value)
			{
				if (id_set_I == IntPtr.Zero)
					id_set_I = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;I)V");
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_key);
					__args [1] = new JValue (value);
					JNIEnv.CallVoidMethod (Handle, id_set_I, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}
	}
}
