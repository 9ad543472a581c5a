// Stand-in: binding-style interface of the android.view.SurfaceHolder stand-in in stubs/android.
using System;
using Android.Runtime;

namespace Android.Views {
	/// <summary>
	/// Unlike Mono.Android's, this interface declares no members, such as AddCallback.
	/// </summary>
	[Register ("android/view/SurfaceHolder", "", "Android.Views.ISurfaceHolderInvoker")]
	public interface ISurfaceHolder : IJavaObject {
	}

	[Register ("android/view/SurfaceHolder", DoNotGenerateAcw=true)]
	internal class ISurfaceHolderInvoker : global::Java.Lang.Object, ISurfaceHolder {
		public ISurfaceHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
