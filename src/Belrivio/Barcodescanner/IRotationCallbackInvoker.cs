/*
 * Lets managed code call into a Java object that implements the rotation callback interface but
 * has no managed peer of its own. The constructor first checks the handle against the Java
 * interface, then keeps a global reference to the object's concrete class. OnRotationChanged looks
 * up its method ID against that class once, then forwards each call. Dispose releases the class
 * reference. In the other direction, the handler delegate lets Java's onRotationChanged reach
 * whichever managed IRotationCallback owns the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrivio.barcodescanner']/interface[@name='RotationCallback']"
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/RotationCallback", DoNotGenerateAcw=true)]
	internal class IRotationCallbackInvoker : global::Java.Lang.Object, global::Com.Belrivio.Barcodescanner.IRotationCallback {
		/// <summary>
		/// Looked up once when the type initializes; Validate tests every incoming handle against
		/// this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belrivio/barcodescanner/RotationCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRotationCallbackInvoker); }
		}

		/// <summary>
		/// Holds the runtime class of this object rather than the interface, so method IDs resolve
		/// against the concrete implementation.
		/// </summary>
		IntPtr class_ref;

		static public IRotationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.IRotationCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException before the wrapper takes ownership of it.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							    Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrivio.barcodescanner.RotationCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRotationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped once it has been promoted to a global one, so it does
			// not pile up in the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRotationChanged_I;
#pragma warning disable 0169
		static Delegate GetOnRotationChanged_IHandler ()
		{
			if (cb_onRotationChanged_I == null)
				cb_onRotationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnRotationChanged_I);
			return cb_onRotationChanged_I;
		}

		static void n_OnRotationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Belrivio.Barcodescanner.IRotationCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.IRotationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRotationChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance rather than static, because the ID belongs to class_ref, which can differ
		/// from one instance to the next.
		/// </summary>
		IntPtr id_onRotationChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/interface[@name='RotationCallback']/method[@name='onRotationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		unsafe public void OnRotationChanged (int p0)
		{
			if (id_onRotationChanged_I == IntPtr.Zero)
				id_onRotationChanged_I = JNIEnv.GetMethodID (class_ref, "onRotationChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRotationChanged_I, __args);
		}

	}
}
