// Stand-in: binding-style wrapper of the android.content.Intent stand-in in stubs/android, with the
// members that a caller needs: action, flags, typed extras and (stand-in only) the component's
// class name.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/content/Intent", ref java_class_handle);
		static IntPtr id_ctor, id_ctor_String, id_getAction, id_getFlags, id_getComponentClassName, id_hasExtra;
		static IntPtr id_putExtra_String, id_putExtra_I, id_putExtra_B;
		static IntPtr id_getStringExtra, id_getIntExtra, id_getLongExtra, id_getBooleanExtra, id_getByteArrayExtra;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Intent);

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public Intent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Intent (string? action) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_String == IntPtr.Zero)
				id_ctor_String = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_action = JNIEnv.NewString (action);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_action);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_String, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Action is read-only here, unlike Mono.Android, where Intent.Action also has a setter
		/// mapped to setAction.
		/// </summary>
		public string? Action {
			[Register ("getAction", "()Ljava/lang/String;", "")]
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>The flags as an int (an ActivityFlags value in Mono.Android).</summary>
		public int Flags {
			// Flags has no setter in this stub, while Mono.Android's Intent.Flags can also be set,
			// through setFlags.
			[Register ("getFlags", "()I", "")]
			get {
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFlags);
			}
		}

		/// <summary>Stand-in only: the binary name of the class set by setClass, or null (on Android, Component.ClassName).</summary>
		public string? ComponentClassName {
			[Register ("getComponentClassName", "()Ljava/lang/String;", "")]
			get {
				if (id_getComponentClassName == IntPtr.Zero)
					id_getComponentClassName = JNIEnv.GetMethodID (class_ref, "getComponentClassName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getComponentClassName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Only three putExtra overloads are bound here, for string, int and byte[]. Mono.Android
		/// binds many more, such as long, boolean and Bundle, so other extra types cannot be
		/// written from C# through this stub.
		/// </summary>
		[Register ("putExtra", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public Intent PutExtra (string name, string? value)
		{
			if (id_putExtra_String == IntPtr.Zero)
				id_putExtra_String = JNIEnv.GetMethodID (class_ref, "putExtra", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;");
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				return Put (id_putExtra_String, name, new JValue (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("putExtra", "(Ljava/lang/String;I)Landroid/content/Intent;", "")]
		public Intent PutExtra (string name, int value)
		{
			if (id_putExtra_I == IntPtr.Zero)
				id_putExtra_I = JNIEnv.GetMethodID (class_ref, "putExtra", "(Ljava/lang/String;I)Landroid/content/Intent;");
			return Put (id_putExtra_I, name, new JValue (value));
		}

		[Register ("putExtra", "(Ljava/lang/String;[B)Landroid/content/Intent;", "")]
		public Intent PutExtra (string name, byte[]? value)
		{
			if (id_putExtra_B == IntPtr.Zero)
				id_putExtra_B = JNIEnv.GetMethodID (class_ref, "putExtra", "(Ljava/lang/String;[B)Landroid/content/Intent;");
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				return Put (id_putExtra_B, name, new JValue (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("hasExtra", "(Ljava/lang/String;)Z", "")]
		public bool HasExtra (string name)
		{
			if (id_hasExtra == IntPtr.Zero)
				id_hasExtra = JNIEnv.GetMethodID (class_ref, "hasExtra", "(Ljava/lang/String;)Z");
			return (bool) Get (id_hasExtra, name, typeof (bool), default)!;
		}

		/// <summary>
		/// Among the typed getters, only string, int, long, boolean and byte[] extras are bound
		/// here, fewer than Mono.Android offers.
		/// </summary>
		[Register ("getStringExtra", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public string? GetStringExtra (string name)
		{
			if (id_getStringExtra == IntPtr.Zero)
				id_getStringExtra = JNIEnv.GetMethodID (class_ref, "getStringExtra", "(Ljava/lang/String;)Ljava/lang/String;");
			return (string?) Get (id_getStringExtra, name, typeof (string), default);
		}

		[Register ("getIntExtra", "(Ljava/lang/String;I)I", "")]
		public int GetIntExtra (string name, int defaultValue)
		{
			if (id_getIntExtra == IntPtr.Zero)
				id_getIntExtra = JNIEnv.GetMethodID (class_ref, "getIntExtra", "(Ljava/lang/String;I)I");
			return (int) Get (id_getIntExtra, name, typeof (int), new JValue (defaultValue))!;
		}

		[Register ("getLongExtra", "(Ljava/lang/String;J)J", "")]
		public long GetLongExtra (string name, long defaultValue)
		{
			if (id_getLongExtra == IntPtr.Zero)
				id_getLongExtra = JNIEnv.GetMethodID (class_ref, "getLongExtra", "(Ljava/lang/String;J)J");
			return (long) Get (id_getLongExtra, name, typeof (long), new JValue (defaultValue))!;
		}

		[Register ("getBooleanExtra", "(Ljava/lang/String;Z)Z", "")]
		public bool GetBooleanExtra (string name, bool defaultValue)
		{
			if (id_getBooleanExtra == IntPtr.Zero)
				id_getBooleanExtra = JNIEnv.GetMethodID (class_ref, "getBooleanExtra", "(Ljava/lang/String;Z)Z");
			return (bool) Get (id_getBooleanExtra, name, typeof (bool), new JValue (defaultValue))!;
		}

		[Register ("getByteArrayExtra", "(Ljava/lang/String;)[B", "")]
		public byte[]? GetByteArrayExtra (string name)
		{
			if (id_getByteArrayExtra == IntPtr.Zero)
				id_getByteArrayExtra = JNIEnv.GetMethodID (class_ref, "getByteArrayExtra", "(Ljava/lang/String;)[B");
			return (byte[]?) Get (id_getByteArrayExtra, name, typeof (byte[]), default);
		}

		// putExtra(name, value), the value already in its JNI form; Java returns this same intent.
		unsafe Intent Put (IntPtr id, string name, JValue value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = value;
				JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (Handle, id, __args));
				return this;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// get…Extra(name[, defaultValue]); a default of null means the getter takes none.
		unsafe object? Get (IntPtr id, string name, Type result, JValue? defaultValue)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = defaultValue ?? default;
				if (result == typeof (int))
					return JNIEnv.CallIntMethod (Handle, id, __args);
				if (result == typeof (long))
					return JNIEnv.CallLongMethod (Handle, id, __args);
				if (result == typeof (bool))
					return JNIEnv.CallBooleanMethod (Handle, id, __args);
				IntPtr value = JNIEnv.CallObjectMethod (Handle, id, __args);
				return result == typeof (string)
					? JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef)
					: JNIEnv.GetArray (value, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
