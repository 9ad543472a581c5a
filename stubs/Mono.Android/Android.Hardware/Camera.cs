// Stand-in: binding-style wrapper of the android.hardware.Camera stand-in in stubs/android.
using System;
using Android.Runtime;

namespace Android.Hardware {
	[Register ("android/hardware/Camera", DoNotGenerateAcw=true)]
	public class Camera : global::Java.Lang.Object {
		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Stand-in for android.hardware.Camera.Parameters.
		[Register ("android/hardware/Camera$Parameters", DoNotGenerateAcw=true)]
		public class Parameters : global::Java.Lang.Object {
			protected Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
