/*
 * Wraps a Java listener object so managed code can start it with Listen, passing a context and a
 * rotation callback, and end it with Stop. Each call caches its Java method ID on first use. An
 * exact RotationListener then dispatches virtually; a managed subclass gets a non-virtual call to
 * this class's own Java implementation. The handler methods named in the Register attributes build
 * delegates through which Java invokes listen and stop on a managed subclass, running its
 * overrides.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='RotationListener']"
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/RotationListener", DoNotGenerateAcw=true)]
	public class RotationListener : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first class_ref read and reused afterwards; 'new'
		/// hides the Java.Lang.Object members of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belrivio/barcodescanner/RotationListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RotationListener); }
		}

		/// <summary>
		/// Used to wrap an existing Java instance; the transfer value decides whether the wrapper
		/// takes over the passed reference.
		/// </summary>
		protected RotationListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='RotationListener']/constructor[@name='RotationListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RotationListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, for example when Java
			// itself created the object, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type, created by managed type and signature,
			// so that Java-side overrides route back into managed code.
			if (GetType () != typeof (RotationListener)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split so that the new handle is attached to this wrapper before the Java
			// constructor runs; callbacks made during construction can then find it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		static Delegate cb_listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Referred to by name in the Register attribute on Listen, so renaming it breaks that
		/// link; the delegate is built once and then cached.
		/// </summary>
		static Delegate GetListen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_Handler ()
		{
			if (cb_listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_ == null)
				cb_listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_);
			return cb_listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_;
		}

		/// <summary>
		/// Entry point from Java. The references are borrowed (DoNotTransfer), so the wrappers made
		/// here do not delete them; the virtual Listen then runs any subclass override.
		/// </summary>
		static void n_Listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belrivio.Barcodescanner.RotationListener __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.RotationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.IRotationCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.IRotationCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Listen (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='RotationListener']/method[@name='listen' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.belrivio.barcodescanner.RotationCallback']]"
		[Register ("listen", "(Landroid/content/Context;Lcom/belrivio/barcodescanner/RotationCallback;)V", "GetListen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_Handler")]
		unsafe public virtual void Listen (global::Android.Content.Context? p0, global::Com.Belrivio.Barcodescanner.IRotationCallback? p1)
		{
			if (id_listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_ == IntPtr.Zero)
				id_listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_ = JNIEnv.GetMethodID (class_ref, "listen", "(Landroid/content/Context;Lcom/belrivio/barcodescanner/RotationCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A virtual call from a subclass would reach the subclass's Java override, which calls
			// back into the managed override; if that override calls base, the cycle would repeat
			// without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_listen_Landroid_content_Context_Lcom_belrivio_barcodescanner_RotationCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listen", "(Landroid/content/Context;Lcom/belrivio/barcodescanner/RotationCallback;)V"), __args);
			// Keeps both argument wrappers alive until the Java call returns, so their handles are
			// not released mid-call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.RotationListener __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.RotationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='RotationListener']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			// Same caching and dispatch split as Listen; the non-virtual branch looks up its
			// method ID again on every call.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

	}
}
