// Stand-in: binding-style wrapper of the android.graphics.Rect stand-in in stubs/android, with the
// members that a caller needs: the constructor from four edges, the edges, Width() and Height().
using System;
using Android.Runtime;

namespace Android.Graphics {
	/// <summary>
	/// This stub's Rect is not sealed, though Java's android.graphics.Rect is final and
	/// Mono.Android's Rect cannot be subclassed.
	/// </summary>
	[Register ("android/graphics/Rect", DoNotGenerateAcw=true)]
	public class Rect : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/graphics/Rect", ref java_class_handle);
		static IntPtr id_ctor_IIII, id_left, id_top, id_right, id_bottom, id_width, id_height;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Rect);

		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(IIII)V", "")]
		public unsafe Rect (int left, int top, int right, int bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_IIII == IntPtr.Zero)
				id_ctor_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_IIII, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The four edges are read-only here, unlike Mono.Android, where Left, Top, Right and
		/// Bottom also set the Java fields.
		/// </summary>
		[Register ("left")]
		public int Left {
			get {
				if (id_left == IntPtr.Zero)
					id_left = JNIEnv.GetFieldID (class_ref, "left", "I");
				return JNIEnv.GetIntField (Handle, id_left);
			}
		}

		[Register ("top")]
		public int Top {
			get {
				if (id_top == IntPtr.Zero)
					id_top = JNIEnv.GetFieldID (class_ref, "top", "I");
				return JNIEnv.GetIntField (Handle, id_top);
			}
		}

		[Register ("right")]
		public int Right {
			get {
				if (id_right == IntPtr.Zero)
					id_right = JNIEnv.GetFieldID (class_ref, "right", "I");
				return JNIEnv.GetIntField (Handle, id_right);
			}
		}

		[Register ("bottom")]
		public int Bottom {
			get {
				if (id_bottom == IntPtr.Zero)
					id_bottom = JNIEnv.GetFieldID (class_ref, "bottom", "I");
				return JNIEnv.GetIntField (Handle, id_bottom);
			}
		}

		[Register ("width", "()I", "")]
		public int Width ()
		{
			if (id_width == IntPtr.Zero)
				id_width = JNIEnv.GetMethodID (class_ref, "width", "()I");
			return JNIEnv.CallIntMethod (Handle, id_width);
		}

		[Register ("height", "()I", "")]
		public int Height ()
		{
			if (id_height == IntPtr.Zero)
				id_height = JNIEnv.GetMethodID (class_ref, "height", "()I");
			return JNIEnv.CallIntMethod (Handle, id_height);
		}
	}
}
