// Stand-in: binding-style wrapper of the android.app.Fragment stand-in in stubs/android.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Fragment", DoNotGenerateAcw=true)]
	public class Fragment : global::Java.Lang.Object {
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
