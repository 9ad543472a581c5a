// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the JNI calls that bindings make, each sent
// to the JVM of the stand-in runtime (JniRuntime). Lookups fail as JNI's do, with the Java error.
using System;
using System.Linq;

namespace Android.Runtime {
	public static class JNIEnv {
		const int Virtual = 0, Static = 1, New = 2, Nonvirtual = 3;

		public static IntPtr FindClass (string classname)
		{
			return Value (JniRuntime.Current.Op (JniRuntime.FindClass).String (classname).Send ());
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Method (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Method (kls, name, signature, true);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Field (kls, name, signature, false);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Field (kls, name, signature, true);

		static IntPtr Method (IntPtr kls, string name, string signature, bool isStatic)
		{
			var rt = JniRuntime.Current.Op (JniRuntime.GetMethod).Handle (kls).String (name).String (signature).Bool (isStatic).Send ();
			var id = rt.ReadHandle ();
			JniRuntime.SetParamCount (id, rt.ReadInt ());
			return id;
		}

		static IntPtr Field (IntPtr kls, string name, string signature, bool isStatic)
		{
			return JniRuntime.Current.Op (JniRuntime.GetField).Handle (kls).String (name).String (signature).Bool (isStatic).Send ().ReadHandle ();
		}

		static unsafe long Invoke (int how, IntPtr target, IntPtr method, JValue* args)
		{
			int n = JniRuntime.ParamCount (method);
			var rt = JniRuntime.Current.Op (JniRuntime.Call).Byte (how).Handle (target).Handle (method);
			for (int i = 0; i < n; i++)
				rt.Long (args [i].raw);
			return rt.Send ().ReadValue ().raw;
		}

		static unsafe long Invoke (int how, IntPtr target, IntPtr method, JValue[]? args)
		{
			fixed (JValue* p = args)
				return Invoke (how, target, method, p);
		}

		static IntPtr Value (JniRuntime rt) => (IntPtr) rt.ReadValue ().raw;

		// Instance calls. A non-virtual call runs the method that the id names, passing over the
		// overrides of a made subclass, as a managed override's base call needs.
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Invoke (Virtual, jobject, jmethod, (JValue*) null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (Virtual, jobject, jmethod, parms);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Invoke (Virtual, jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Invoke (Virtual, jobject, jmethod, (JValue*) null) != 0;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (Virtual, jobject, jmethod, parms) != 0;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Invoke (Virtual, jobject, jmethod, parms) != 0;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Invoke (Virtual, jobject, jmethod, (JValue*) null);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Invoke (Virtual, jobject, jmethod, parms);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) Invoke (Virtual, jobject, jmethod, parms);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Invoke (Virtual, jobject, jmethod, (JValue*) null);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (Virtual, jobject, jmethod, parms);
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => BitConverter.Int32BitsToSingle ((int) Invoke (Virtual, jobject, jmethod, (JValue*) null));
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => BitConverter.Int32BitsToSingle ((int) Invoke (Virtual, jobject, jmethod, parms));
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => BitConverter.Int64BitsToDouble (Invoke (Virtual, jobject, jmethod, (JValue*) null));
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => BitConverter.Int64BitsToDouble (Invoke (Virtual, jobject, jmethod, parms));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Invoke (Virtual, jobject, jmethod, (JValue*) null);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Invoke (Virtual, jobject, jmethod, parms);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (IntPtr) Invoke (Virtual, jobject, jmethod, parms);

		/// <summary>
		/// The jclass argument is never sent in any of these non-virtual calls, so the method id
		/// alone picks the method, whereas Mono.Android passes jclass on to JNI's CallNonvirtual
		/// calls.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke (Nonvirtual, jobject, jmethod, (JValue*) null);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (Nonvirtual, jobject, jmethod, parms);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke (Nonvirtual, jobject, jmethod, (JValue*) null) != 0;
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (Nonvirtual, jobject, jmethod, parms) != 0;
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Invoke (Nonvirtual, jobject, jmethod, (JValue*) null);
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Invoke (Nonvirtual, jobject, jmethod, parms);
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => BitConverter.Int32BitsToSingle ((int) Invoke (Nonvirtual, jobject, jmethod, (JValue*) null));
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => BitConverter.Int32BitsToSingle ((int) Invoke (Nonvirtual, jobject, jmethod, parms));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (IntPtr) Invoke (Nonvirtual, jobject, jmethod, (JValue*) null);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Invoke (Nonvirtual, jobject, jmethod, parms);

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => Invoke (Static, jclass, jmethod, (JValue*) null);
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (Static, jclass, jmethod, parms);
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Invoke (Static, jclass, jmethod, parms);
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => Invoke (Static, jclass, jmethod, (JValue*) null) != 0;
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (Static, jclass, jmethod, parms) != 0;
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => (int) Invoke (Static, jclass, jmethod, (JValue*) null);
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Invoke (Static, jclass, jmethod, parms);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => (IntPtr) Invoke (Static, jclass, jmethod, (JValue*) null);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Invoke (Static, jclass, jmethod, parms);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) Invoke (Static, jclass, jmethod, parms);

		// Construction: Start makes the Java object, Finish has nothing left to do here.
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => (IntPtr) Invoke (New, jclass, constructorId, (JValue*) null);
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => (IntPtr) Invoke (New, jclass, constructorId, constructorParameters);
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => (IntPtr) Invoke (New, jclass, constructorId, constructorParameters);

		/// <summary>A managed subclass's peer, made with that constructor from its peer class (JniRuntime.PeerClass).</summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			var jclass = JniRuntime.PeerClass (type);
			return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, (JValue*) null);

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (type, jniCtorSignature, p);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

		// Fields.
		static long GetValue (IntPtr target, IntPtr field) => JniRuntime.Current.Op (JniRuntime.GetValue).Handle (target).Handle (field).Send ().ReadValue ().raw;
		static void SetValue (IntPtr target, IntPtr field, long raw) => JniRuntime.Current.Op (JniRuntime.SetValue).Handle (target).Handle (field).Long (raw).Send ().ReadValue ();

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => (int) GetValue (jobject, jfieldID);
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => GetValue (jobject, jfieldID) != 0;
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => (IntPtr) GetValue (jobject, jfieldID);
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => (int) GetValue (jclass, jfieldID);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => (IntPtr) GetValue (jclass, jfieldID);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => SetValue (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => SetValue (jobject, jfieldID, val ? 1 : 0);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetValue (jobject, jfieldID, (long) val);

		// References.
		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject == IntPtr.Zero ? IntPtr.Zero : Value (JniRuntime.Current.Op (JniRuntime.NewRef).Handle (jobject).Send ());
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				JniRuntime.Current.Op (JniRuntime.DeleteRef).Handle (jobject).Send ().ReadValue ();
		}

		/// <summary>
		/// Local and global references are one kind in this stub, so this goes through the same
		/// delete operation; Mono.Android calls JNI's DeleteLocalRef instead.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => DeleteGlobalRef (jobject);

		/// <summary>
		/// Gives a new global reference in this stub, while Mono.Android makes a new local
		/// reference, which JNI frees when the native frame returns.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		/// <summary>
		/// Both TransferLocalRef and TransferGlobalRef end in the same delete here; Mono.Android
		/// deletes a global reference with DeleteGlobalRef and a local one with DeleteLocalRef.
		/// </summary>
		internal static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JniRuntime.Current.Op (JniRuntime.IsInstance).Handle (obj).Handle (clazz).Send ().ReadValue ().raw != 0;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Value (JniRuntime.Current.Op (JniRuntime.ObjectClass).Handle (jobject).Send ());

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			JniRuntime.Identity (jobject, out var chain);
			return chain [0].Replace ('/', '.');
		}

		// Strings.
		public static IntPtr NewString (string? text)
		{
			return text == null ? IntPtr.Zero : Value (JniRuntime.Current.Op (JniRuntime.NewString).String (text).Send ());
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var text = JniRuntime.Current.Op (JniRuntime.GetString).Handle (value).Send ().ReadString ();
			DeleteRef (value, transfer);
			return text;
		}

		// Arrays.
		public static IntPtr NewArray<T> (T[]? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var rt = JniRuntime.Current.Op (JniRuntime.NewArray).String (ElementClass (typeof (T))).Int (array.Length);
			WriteElements (rt, array);
			return Value (rt.Send ());
		}

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var values = ReadElements (array_ptr);
			var result = Array.CreateInstance (element_type ?? typeof (object), values.values.Length);
			Fill (values, result);
			DeleteRef (array_ptr, transfer);
			return result;
		}

		public static T[]? GetArray<T> (IntPtr array_ptr) => (T[]?) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static void CopyArray (IntPtr src, Array dest) => Fill (ReadElements (src), dest);

		public static void CopyArray (Array src, IntPtr dest)
		{
			var rt = JniRuntime.Current.Op (JniRuntime.SetArray).Handle (dest).Int (src.Length);
			WriteElements (rt, src);
			rt.Send ().ReadValue ();
		}

		static string ElementClass (Type type)
		{
			if (type == typeof (string)) return "java/lang/String";
			if (type == typeof (bool)) return "Z";
			if (type == typeof (byte) || type == typeof (sbyte)) return "B";
			if (type == typeof (char)) return "C";
			if (type == typeof (short)) return "S";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (float)) return "F";
			if (type == typeof (double)) return "D";
			var register = type.GetCustomAttributes (typeof (RegisterAttribute), false).Cast<RegisterAttribute> ().FirstOrDefault ();
			return register?.Name ?? "java/lang/Object";
		}

		static void WriteElements (JniRuntime rt, Array array)
		{
			foreach (var item in array) {
				if (item is string || (item == null && array.GetType ().GetElementType () == typeof (string)))
					rt.String ((string?) item);
				else if (item is IJavaObject || item == null)
					rt.Handle ((item as IJavaObject)?.Handle ?? IntPtr.Zero);
				else
					rt.Long (item is byte b ? (sbyte) b : JniRuntime.ToRaw (item));
			}
		}

		static (char kind, object? [] values) ReadElements (IntPtr array)
		{
			var rt = JniRuntime.Current.Op (JniRuntime.GetArray).Handle (array).Send ();
			char kind = (char) rt.ReadByte ();
			var values = new object? [rt.ReadInt ()];
			for (int i = 0; i < values.Length; i++)
				values [i] = kind == 'T' ? rt.ReadString () : rt.ReadLong ();
			return (kind, values);
		}

		static void Fill ((char kind, object? [] values) items, Array dest)
		{
			var type = dest.GetType ().GetElementType ()!;
			for (int i = 0; i < items.values.Length && i < dest.Length; i++) {
				object? value = items.values [i];
				if (items.kind == 'L')
					value = JavaConvert.FromJniHandle ((IntPtr) (long) value!, JniHandleOwnership.TransferLocalRef, type);
				else if (items.kind != 'T')
					value = type == typeof (byte) ? (byte) (long) value! : JniRuntime.FromRaw ((long) value!, type);
				dest.SetValue (value, i);
			}
		}
	}
}
