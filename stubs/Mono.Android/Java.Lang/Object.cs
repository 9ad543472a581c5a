// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object, holding its
// handle. A managed class that implements bound Java interfaces gets a proxy as its Java peer.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static IntPtr java_class_handle;
		static IntPtr id_ctor, id_toString, id_equals, id_hashCode;
		IntPtr handle;

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		public Object ()
		{
			// Mono.Android backs every managed subclass with a Java callable wrapper class made at
			// build time, but this stub uses a proxy for the bound interfaces and otherwise a
			// plain java.lang.Object.
			var proxy = JniRuntime.NewProxy (GetType ());
			if (proxy != IntPtr.Zero) {
				SetHandle (proxy, JniHandleOwnership.TransferLocalRef, true);
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => class_ref;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => SetHandle (value, transfer, false);

		void SetHandle (IntPtr value, JniHandleOwnership transfer, bool pin)
		{
			// Mono.Android turns a transferred local reference into a global one and deletes the
			// local one, but this stub keeps a transferred handle as it is.
			handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
			if (handle != IntPtr.Zero)
				JniRuntime.Register (this, pin);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) JniRuntime.GetObject (handle, transfer, typeof (T));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public override string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		public override unsafe bool Equals (object? obj)
		{
			if (obj is not IJavaObject other)
				return false;
			if (id_equals == IntPtr.Zero)
				id_equals = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (other);
			return JNIEnv.CallBooleanMethod (Handle, id_equals, args);
		}

		public override int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}
}
