// Stand-in: binding-style wrapper of the android.view.Display stand-in in stubs/android, with only
// (stand-in only) turning the stand-in phone.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/Display", DoNotGenerateAcw=true)]
	public sealed class Display : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/view/Display", ref java_class_handle);
		static IntPtr id_turnTo;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Display);

		Display (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>Stand-in only: the user turns the phone; the display settles at <paramref name="rotation"/>
		/// (0..3, Surface.ROTATION_*) and every enabled orientation listener hears
		/// <paramref name="orientationDegrees"/> on the calling thread.</summary>
		[Register ("turnTo", "(II)V", "")]
		public static unsafe void TurnTo (int rotation, int orientationDegrees)
		{
			if (id_turnTo == IntPtr.Zero)
				id_turnTo = JNIEnv.GetStaticMethodID (class_ref, "turnTo", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (rotation);
			__args [1] = new JValue (orientationDegrees);
			JNIEnv.CallStaticVoidMethod (class_ref, id_turnTo, __args);
		}
	}
}
