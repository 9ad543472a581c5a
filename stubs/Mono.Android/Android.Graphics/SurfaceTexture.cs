// Stand-in: binding-style wrapper of the android.graphics.SurfaceTexture stand-in in stubs/android.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw=true)]
	public class SurfaceTexture : global::Java.Lang.Object {
		protected SurfaceTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
