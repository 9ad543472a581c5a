// Stand-in: binding-style wrapper of the android.view.SurfaceView stand-in in stubs/android: the
// constructor and the holder that an app hands to the camera for its preview.
using System;
using Android.Runtime;

namespace Android.Views {
	/// <summary>
	/// Mono.Android's SurfaceView derives from View, but this stub's derives straight from
	/// Java.Lang.Object and has only this constructor and Holder.
	/// </summary>
	[Register ("android/view/SurfaceView", DoNotGenerateAcw=true)]
	public class SurfaceView : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/view/SurfaceView", ref java_class_handle);
		static IntPtr id_ctor_Landroid_content_Context_, id_getHolder;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (SurfaceView);

		protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SurfaceView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			if (GetType () != typeof (SurfaceView)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (context);
				return;
			}
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (context);
		}

		public ISurfaceHolder? Holder {
			[Register ("getHolder", "()Landroid/view/SurfaceHolder;", "")]
			get {
				if (id_getHolder == IntPtr.Zero)
					id_getHolder = JNIEnv.GetMethodID (class_ref, "getHolder", "()Landroid/view/SurfaceHolder;");
				return global::Java.Lang.Object.GetObject<ISurfaceHolder> (JNIEnv.CallObjectMethod (Handle, id_getHolder), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
