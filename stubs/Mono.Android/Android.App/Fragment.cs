// Stand-in: binding-style wrapper of the android.app.Fragment stand-in in stubs/android: a fragment that
// starts activities through the activity it is attached to. Stand-in only: AttachTo(activity).
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Fragment", DoNotGenerateAcw=true)]
	public class Fragment : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/app/Fragment", ref java_class_handle);
		static IntPtr id_ctor, id_attachTo;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Fragment);

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public Fragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (GetType () != typeof (Fragment)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>Stand-in only: attaches this fragment to an activity (null detaches it), as adding it to that activity would.</summary>
		[Register ("attachTo", "(Landroid/app/Activity;)V", "")]
		public unsafe void AttachTo (global::Android.App.Activity? activity)
		{
			if (id_attachTo == IntPtr.Zero)
				id_attachTo = JNIEnv.GetMethodID (class_ref, "attachTo", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (activity);
			JNIEnv.CallVoidMethod (Handle, id_attachTo, __args);
			GC.KeepAlive (activity);
		}
	}
}
