// Stand-in: binding-style wrapper of the android.content.Context stand-in in stubs/android: a plain
// context of the stand-in phone.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/content/Context", ref java_class_handle);
		static IntPtr id_ctor;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Context);

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This stub's Context has a public constructor and can be created directly, unlike
		/// Android, where Context is abstract.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (GetType () != typeof (Context)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}
}
