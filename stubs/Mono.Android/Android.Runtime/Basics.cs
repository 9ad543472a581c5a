// Stand-in for Mono.Android's Android.Runtime basics: the attribute, handle ownership, the JNI
// argument union and the interface that every Java peer implements.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: 64 raw bits read by the Java side as the parameter's type.</summary>
	public struct JValue {
		internal long raw;

		public JValue (bool value) { raw = value ? 1 : 0; }
		public JValue (sbyte value) { raw = value; }
		public JValue (char value) { raw = value; }
		public JValue (short value) { raw = value; }
		public JValue (int value) { raw = value; }
		public JValue (long value) { raw = value; }
		public JValue (float value) { raw = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { raw = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { raw = (long) value; }
		public JValue (IJavaObject? value) { raw = value == null ? 0 : (long) value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Hands back the same delegate, unlike Mono.Android, whose wrapper catches managed
		/// exceptions so that they are raised in Java instead of crossing JNI.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class Extensions {
		public static TResult? JavaCast<TResult> (this IJavaObject? instance) where TResult : class, IJavaObject
		{
			return instance == null ? null : Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
