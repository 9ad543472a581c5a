// Stand-in for Mono.Android's Java.Lang types that bindings use: Class, Enum, String, the
// CharSequence and Comparable interfaces, and Throwable/Exception, through which a Java exception
// reaches managed code.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed class Class : Object {
		static IntPtr java_class_handle;
		static IntPtr id_getName, id_forName;

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Class", ref java_class_handle);

		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string? Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe Class ForName (string className)
		{
			if (id_forName == IntPtr.Zero)
				id_forName = JNIEnv.GetStaticMethodID (class_ref, "forName", "(Ljava/lang/String;)Ljava/lang/Class;");
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_className);
				return GetObject<Class> (JNIEnv.CallStaticObjectMethod (class_ref, id_forName, args), JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
			}
		}
	}

	/// <summary>
	/// Mono.Android's Enum also implements the Comparable and Serializable bindings, but this
	/// stub's implements neither.
	/// </summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/CharSequence")]
	public interface ICharSequence : IJavaObject {
	}

	[Register ("java/lang/Comparable")]
	public interface IComparable : IJavaObject {
		int CompareTo (Object? o);
	}

	[Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed class String : Object, ICharSequence {
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) {}

		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject {
		static IntPtr java_class_handle;
		static IntPtr id_getMessage, id_toString;
		IntPtr handle;

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Throwable", ref java_class_handle);

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			// As in Object, a transferred handle is kept as it is, and is not turned into a global
			// reference as Mono.Android would do. This constructor also never registers the
			// exception as a peer.
			this.handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (handle) : handle;
		}

		public IntPtr Handle => handle;

		/// <summary>The Java class of the exception, as Java names it.</summary>
		public Class Class => Object.GetObject<Class> (JNIEnv.GetObjectClass (handle), JniHandleOwnership.TransferLocalRef)!;

		public override string Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_getMessage), JniHandleOwnership.TransferLocalRef) ?? "";
			}
		}

		public override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef) + Environment.NewLine + StackTrace;
		}

		public void Dispose ()
		{
			if (handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
