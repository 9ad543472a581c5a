// Stand-in: binding-style wrapper of the android.graphics.SurfaceTexture stand-in in stubs/android.
using System;
using Android.Runtime;

namespace Android.Graphics {
	/// <summary>
	/// Only the constructor is bound here; Mono.Android's SurfaceTexture also binds methods such as
	/// UpdateTexImage and Release.
	/// </summary>
	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw=true)]
	public class SurfaceTexture : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/graphics/SurfaceTexture", ref java_class_handle);
		static IntPtr id_ctor_I;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (SurfaceTexture);

		protected SurfaceTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(I)V", "")]
		public unsafe SurfaceTexture (int texName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (texName);
			if (GetType () != typeof (SurfaceTexture)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
				return;
			}
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
