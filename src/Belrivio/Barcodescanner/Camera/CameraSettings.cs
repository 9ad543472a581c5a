/*
 * Exposes a Java camera-settings object to managed code, with eight properties, a focus-mode
 * getter and setter, and a nested enum for the focus modes. Each managed call looks up a JNI
 * method ID once, caches it in a static field and calls the Java method on the object behind
 * Handle. Each Java method has a static n_ callback and a lazily created delegate. When a Java
 * wrapper of a managed subclass calls one of these methods, the callback finds the managed peer
 * and runs its property or method, so a managed override takes effect. A managed subclass that
 * calls base is routed through a nonvirtual JNI call, so the Java implementation runs instead of
 * the override.
 */
using System;
using Android.Runtime;
namespace Com.Belrivio.Barcodescanner.Camera {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']"
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/CameraSettings", DoNotGenerateAcw=true)]
	public class CameraSettings : global::Java.Lang.Object {
		/// <summary>
		/// Managed peer of the Java class com/belrivio/barcodescanner/camera/CameraSettings. It
		/// holds no settings of its own: every property read and write crosses JNI to the Java
		/// object behind Handle, so the Java side holds the only copy. DoNotGenerateAcw is set
		/// because the Java class already exists in the library; only managed subclasses get
		/// generated Java wrappers.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name on first use and keeps the reference in
		/// java_class_handle, so later reads return the cached reference. Every method and field
		/// lookup in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/CameraSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with the runtime type in every accessor to choose between a virtual and a
		/// nonvirtual JNI call, and used as the target class for the nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A call on an object whose runtime type is exactly CameraSettings takes the virtual call
		/// path; any managed subclass takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CameraSettings); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one. The runtime uses it when
		/// GetObject meets a Java instance that has no managed peer yet, as in the n_ callbacks
		/// below. transfer says whether this peer takes over the given reference or leaves it with
		/// the caller.
		/// </summary>
		protected CameraSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the constructor ID for the no-argument constructor so the lookup runs only on the
		/// first direct construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/constructor[@name='CameraSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CameraSettings ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java-side construction of a subclass wrapper has already bound a handle before
			// this body runs, so creating a second Java object here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of that subclass's
				// generated Java wrapper, not the base class. Passing GetType() lets the runtime
				// pick the wrapper class, so the wrapper's registered natives route Java calls
				// back to the managed overrides.
				if (GetType () != typeof (CameraSettings)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
					// Creation is split into allocation and constructor call, so the peer is bound
					// to Handle before Java constructor code runs. Any callback made from that
					// constructor can then find this object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// This path runs only for exact CameraSettings instances, so it can use the cached
				// base-class constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef on SetHandle means the peer owns the local reference from
				// StartCreateInstance; after this, Handle refers to a fully constructed Java
				// CameraSettings.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for isAutoFocusEnabled. It is created once and then
		/// reused for every later registration.
		/// </summary>
		static Delegate cb_isAutoFocusEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AutoFocusEnabled getter. The runtime calls it by
		/// name when registering native methods for a managed subclass's Java wrapper, which is why
		/// nothing in the C# code calls it directly.
		/// </summary>
		static Delegate GetIsAutoFocusEnabledHandler ()
		{
			if (cb_isAutoFocusEnabled == null)
				cb_isAutoFocusEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoFocusEnabled);
			return cb_isAutoFocusEnabled;
		}

		/// <summary>
		/// Called from Java through the registered delegate. native__this is a reference owned by
		/// the Java caller, so DoNotTransfer leaves it alone while the managed peer is looked up.
		/// </summary>
		static bool n_IsAutoFocusEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a managed subclass's override answers the Java call
			// rather than this class's JNI-forwarding getter.
			return __this.AutoFocusEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for setAutoFocusEnabled and follows the same lazy pattern as the
		/// getter delegate.
		/// </summary>
		static Delegate cb_setAutoFocusEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoFocusEnabled_ZHandler ()
		{
			if (cb_setAutoFocusEnabled_Z == null)
				cb_setAutoFocusEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoFocusEnabled_Z);
			return cb_setAutoFocusEnabled_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives as p0 and is assigned through the virtual setter, so a
		/// subclass override receives it.
		/// </summary>
		static void n_SetAutoFocusEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoFocusEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both method IDs are static and start at IntPtr.Zero, which each accessor treats as not
		/// yet looked up. They are shared by every instance because JNI method IDs are per class.
		/// </summary>
		static IntPtr id_isAutoFocusEnabled;
		static IntPtr id_setAutoFocusEnabled_Z;
		/// <summary>
		/// Reads and writes go straight to isAutoFocusEnabled and setAutoFocusEnabled on the Java
		/// object, with no managed caching. A value written and then read back reflects whatever
		/// the Java implementation stores.
		/// </summary>
		public virtual unsafe bool AutoFocusEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='isAutoFocusEnabled' and count(parameter)=0]"
			[Register ("isAutoFocusEnabled", "()Z", "GetIsAutoFocusEnabledHandler")]
			get {
				// The lookup runs against class_ref on the first read and is skipped afterwards.
				if (id_isAutoFocusEnabled == IntPtr.Zero)
					id_isAutoFocusEnabled = JNIEnv.GetMethodID (class_ref, "isAutoFocusEnabled", "()Z");
				try {

					// An exact CameraSettings makes a normal virtual call. A subclass reaching
					// here via base uses CallNonvirtualBooleanMethod on ThresholdClass. A virtual
					// call there would dispatch to the subclass's Java wrapper, back into
					// n_IsAutoFocusEnabled and the override, and never reach the Java
					// implementation. That path looks up its method ID on every call rather than
					// caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAutoFocusEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoFocusEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setAutoFocusEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoFocusEnabled", "(Z)V", "GetSetAutoFocusEnabled_ZHandler")]
			set {
				// The setter has its own cached ID because the signature (Z)V differs from the
				// getter's ()Z.
				if (id_setAutoFocusEnabled_Z == IntPtr.Zero)
					id_setAutoFocusEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAutoFocusEnabled", "(Z)V");
				try {
					// One JValue on the stack carries the single argument, which avoids a heap
					// allocation on each write. This is why the property is declared unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Uses the same virtual-versus-nonvirtual choice as the getter, for the same
					// reason of avoiding recursion into a subclass override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAutoFocusEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoFocusEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isAutoTorchEnabled and is filled on the first handler request.
		/// </summary>
		static Delegate cb_isAutoTorchEnabled;
#pragma warning disable 0169
		static Delegate GetIsAutoTorchEnabledHandler ()
		{
			if (cb_isAutoTorchEnabled == null)
				cb_isAutoTorchEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoTorchEnabled);
			return cb_isAutoTorchEnabled;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this and returns its AutoTorchEnabled, so an
		/// override in a managed subclass supplies the value Java sees.
		/// </summary>
		static bool n_IsAutoTorchEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoTorchEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setAutoTorchEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Used only by native registration, like the other handler getters.
		/// </summary>
		static Delegate GetSetAutoTorchEnabled_ZHandler ()
		{
			if (cb_setAutoTorchEnabled_Z == null)
				cb_setAutoTorchEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoTorchEnabled_Z);
			return cb_setAutoTorchEnabled_Z;
		}

		static void n_SetAutoTorchEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoTorchEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isAutoTorchEnabled;
		static IntPtr id_setAutoTorchEnabled_Z;
		/// <summary>
		/// Forwards to isAutoTorchEnabled and setAutoTorchEnabled on the Java object. The managed
		/// peer keeps no copy.
		/// </summary>
		public virtual unsafe bool AutoTorchEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='isAutoTorchEnabled' and count(parameter)=0]"
			[Register ("isAutoTorchEnabled", "()Z", "GetIsAutoTorchEnabledHandler")]
			get {
				if (id_isAutoTorchEnabled == IntPtr.Zero)
					id_isAutoTorchEnabled = JNIEnv.GetMethodID (class_ref, "isAutoTorchEnabled", "()Z");
				try {

					// The false branch serves only subclasses calling base and always hits the
					// Java CameraSettings implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAutoTorchEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoTorchEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setAutoTorchEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoTorchEnabled", "(Z)V", "GetSetAutoTorchEnabled_ZHandler")]
			set {
				if (id_setAutoTorchEnabled_Z == IntPtr.Zero)
					id_setAutoTorchEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAutoTorchEnabled", "(Z)V");
				try {
					// The bool is wrapped as a JNI boolean in the single argument slot that
					// setAutoTorchEnabled expects.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAutoTorchEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoTorchEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isBarcodeSceneModeEnabled.
		/// </summary>
		static Delegate cb_isBarcodeSceneModeEnabled;
#pragma warning disable 0169
		static Delegate GetIsBarcodeSceneModeEnabledHandler ()
		{
			if (cb_isBarcodeSceneModeEnabled == null)
				cb_isBarcodeSceneModeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBarcodeSceneModeEnabled);
			return cb_isBarcodeSceneModeEnabled;
		}

		/// <summary>
		/// Called from Java to let a managed override supply the scene-mode flag.
		/// </summary>
		static bool n_IsBarcodeSceneModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BarcodeSceneModeEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setBarcodeSceneModeEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBarcodeSceneModeEnabled_ZHandler ()
		{
			if (cb_setBarcodeSceneModeEnabled_Z == null)
				cb_setBarcodeSceneModeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBarcodeSceneModeEnabled_Z);
			return cb_setBarcodeSceneModeEnabled_Z;
		}

		/// <summary>
		/// Passes Java's value into the managed setter so an override can intercept it.
		/// </summary>
		static void n_SetBarcodeSceneModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BarcodeSceneModeEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isBarcodeSceneModeEnabled;
		static IntPtr id_setBarcodeSceneModeEnabled_Z;
		/// <summary>
		/// Backed entirely by isBarcodeSceneModeEnabled and setBarcodeSceneModeEnabled on the Java
		/// object.
		/// </summary>
		public virtual unsafe bool BarcodeSceneModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='isBarcodeSceneModeEnabled' and count(parameter)=0]"
			[Register ("isBarcodeSceneModeEnabled", "()Z", "GetIsBarcodeSceneModeEnabledHandler")]
			get {
				if (id_isBarcodeSceneModeEnabled == IntPtr.Zero)
					id_isBarcodeSceneModeEnabled = JNIEnv.GetMethodID (class_ref, "isBarcodeSceneModeEnabled", "()Z");
				try {

					// Both branches return the Java boolean unchanged. The branches differ only in
					// which implementation the JNI call reaches.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBarcodeSceneModeEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBarcodeSceneModeEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setBarcodeSceneModeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBarcodeSceneModeEnabled", "(Z)V", "GetSetBarcodeSceneModeEnabled_ZHandler")]
			set {
				if (id_setBarcodeSceneModeEnabled_Z == IntPtr.Zero)
					id_setBarcodeSceneModeEnabled_Z = JNIEnv.GetMethodID (class_ref, "setBarcodeSceneModeEnabled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// A subclass instance goes through CallNonvirtualVoidMethod so the Java base
					// setter stores the value.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBarcodeSceneModeEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarcodeSceneModeEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isContinuousFocusEnabled.
		/// </summary>
		static Delegate cb_isContinuousFocusEnabled;
#pragma warning disable 0169
		static Delegate GetIsContinuousFocusEnabledHandler ()
		{
			if (cb_isContinuousFocusEnabled == null)
				cb_isContinuousFocusEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsContinuousFocusEnabled);
			return cb_isContinuousFocusEnabled;
		}

		/// <summary>
		/// Lets a Java caller reach a managed override of ContinuousFocusEnabled.
		/// </summary>
		static bool n_IsContinuousFocusEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContinuousFocusEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setContinuousFocusEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetContinuousFocusEnabled_ZHandler ()
		{
			if (cb_setContinuousFocusEnabled_Z == null)
				cb_setContinuousFocusEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetContinuousFocusEnabled_Z);
			return cb_setContinuousFocusEnabled_Z;
		}

		static void n_SetContinuousFocusEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ContinuousFocusEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isContinuousFocusEnabled;
		static IntPtr id_setContinuousFocusEnabled_Z;
		/// <summary>
		/// Maps to isContinuousFocusEnabled and setContinuousFocusEnabled. This flag and the
		/// FocusMode reached through GetFocusMode and SetFocusMode are separate Java calls, and
		/// nothing here links them.
		/// </summary>
		public virtual unsafe bool ContinuousFocusEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='isContinuousFocusEnabled' and count(parameter)=0]"
			[Register ("isContinuousFocusEnabled", "()Z", "GetIsContinuousFocusEnabledHandler")]
			get {
				if (id_isContinuousFocusEnabled == IntPtr.Zero)
					id_isContinuousFocusEnabled = JNIEnv.GetMethodID (class_ref, "isContinuousFocusEnabled", "()Z");
				try {

					// The cached ID is valid only for the virtual path on class_ref. The subclass
					// path looks up a fresh ID on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isContinuousFocusEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isContinuousFocusEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setContinuousFocusEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setContinuousFocusEnabled", "(Z)V", "GetSetContinuousFocusEnabled_ZHandler")]
			set {
				if (id_setContinuousFocusEnabled_Z == IntPtr.Zero)
					id_setContinuousFocusEnabled_Z = JNIEnv.GetMethodID (class_ref, "setContinuousFocusEnabled", "(Z)V");
				try {
					// The argument array lives only for this call, which is enough because JNI
					// reads it before CallVoidMethod returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setContinuousFocusEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContinuousFocusEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isExposureEnabled.
		/// </summary>
		static Delegate cb_isExposureEnabled;
#pragma warning disable 0169
		static Delegate GetIsExposureEnabledHandler ()
		{
			if (cb_isExposureEnabled == null)
				cb_isExposureEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExposureEnabled);
			return cb_isExposureEnabled;
		}

		/// <summary>
		/// Looks up the peer without taking the caller's reference, then returns the possibly
		/// overridden ExposureEnabled.
		/// </summary>
		static bool n_IsExposureEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExposureEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setExposureEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetExposureEnabled_ZHandler ()
		{
			if (cb_setExposureEnabled_Z == null)
				cb_setExposureEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExposureEnabled_Z);
			return cb_setExposureEnabled_Z;
		}

		static void n_SetExposureEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExposureEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isExposureEnabled;
		static IntPtr id_setExposureEnabled_Z;
		/// <summary>
		/// Reads and writes isExposureEnabled and setExposureEnabled on the Java object behind
		/// Handle.
		/// </summary>
		public virtual unsafe bool ExposureEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='isExposureEnabled' and count(parameter)=0]"
			[Register ("isExposureEnabled", "()Z", "GetIsExposureEnabledHandler")]
			get {
				if (id_isExposureEnabled == IntPtr.Zero)
					id_isExposureEnabled = JNIEnv.GetMethodID (class_ref, "isExposureEnabled", "()Z");
				try {

					// Uses the same dispatch rule as the other getters: the exact type makes a
					// virtual call, a subclass makes a nonvirtual call to the Java base method.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isExposureEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExposureEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setExposureEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setExposureEnabled", "(Z)V", "GetSetExposureEnabled_ZHandler")]
			set {
				if (id_setExposureEnabled_Z == IntPtr.Zero)
					id_setExposureEnabled_Z = JNIEnv.GetMethodID (class_ref, "setExposureEnabled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExposureEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExposureEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isMeteringEnabled.
		/// </summary>
		static Delegate cb_isMeteringEnabled;
#pragma warning disable 0169
		static Delegate GetIsMeteringEnabledHandler ()
		{
			if (cb_isMeteringEnabled == null)
				cb_isMeteringEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMeteringEnabled);
			return cb_isMeteringEnabled;
		}

		static bool n_IsMeteringEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeteringEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setMeteringEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetMeteringEnabled_ZHandler ()
		{
			if (cb_setMeteringEnabled_Z == null)
				cb_setMeteringEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMeteringEnabled_Z);
			return cb_setMeteringEnabled_Z;
		}

		/// <summary>
		/// Delivers Java's metering flag to the managed setter.
		/// </summary>
		static void n_SetMeteringEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MeteringEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isMeteringEnabled;
		static IntPtr id_setMeteringEnabled_Z;
		/// <summary>
		/// Backed by isMeteringEnabled and setMeteringEnabled. The only state is the Java object's
		/// own.
		/// </summary>
		public virtual unsafe bool MeteringEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='isMeteringEnabled' and count(parameter)=0]"
			[Register ("isMeteringEnabled", "()Z", "GetIsMeteringEnabledHandler")]
			get {
				if (id_isMeteringEnabled == IntPtr.Zero)
					id_isMeteringEnabled = JNIEnv.GetMethodID (class_ref, "isMeteringEnabled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isMeteringEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMeteringEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setMeteringEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMeteringEnabled", "(Z)V", "GetSetMeteringEnabled_ZHandler")]
			set {
				if (id_setMeteringEnabled_Z == IntPtr.Zero)
					id_setMeteringEnabled_Z = JNIEnv.GetMethodID (class_ref, "setMeteringEnabled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The nonvirtual branch applies to every managed subclass, whether or not it
					// overrides MeteringEnabled.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMeteringEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMeteringEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for getRequestedCameraId. Its signature returns int rather than bool.
		/// </summary>
		static Delegate cb_getRequestedCameraId;
#pragma warning disable 0169
		static Delegate GetGetRequestedCameraIdHandler ()
		{
			if (cb_getRequestedCameraId == null)
				cb_getRequestedCameraId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestedCameraId);
			return cb_getRequestedCameraId;
		}

		/// <summary>
		/// Returns the managed property as a JNI int. An override can supply any int, since this
		/// code applies no range check.
		/// </summary>
		static int n_GetRequestedCameraId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestedCameraId;
		}
#pragma warning restore 0169

		static Delegate cb_setRequestedCameraId_I;
#pragma warning disable 0169
		static Delegate GetSetRequestedCameraId_IHandler ()
		{
			if (cb_setRequestedCameraId_I == null)
				cb_setRequestedCameraId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRequestedCameraId_I);
			return cb_setRequestedCameraId_I;
		}

		/// <summary>
		/// Java's int argument arrives unchanged as p0 and goes through the virtual setter.
		/// </summary>
		static void n_SetRequestedCameraId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestedCameraId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRequestedCameraId;
		static IntPtr id_setRequestedCameraId_I;
		public virtual unsafe int RequestedCameraId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='getRequestedCameraId' and count(parameter)=0]"
			[Register ("getRequestedCameraId", "()I", "GetGetRequestedCameraIdHandler")]
			get {
				if (id_getRequestedCameraId == IntPtr.Zero)
					id_getRequestedCameraId = JNIEnv.GetMethodID (class_ref, "getRequestedCameraId", "()I");
				try {

					// CallIntMethod and CallNonvirtualIntMethod return the Java int directly, with
					// no conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRequestedCameraId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestedCameraId", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setRequestedCameraId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRequestedCameraId", "(I)V", "GetSetRequestedCameraId_IHandler")]
			set {
				if (id_setRequestedCameraId_I == IntPtr.Zero)
					id_setRequestedCameraId_I = JNIEnv.GetMethodID (class_ref, "setRequestedCameraId", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int is packed into the single JValue slot matching the (I)V signature of
					// setRequestedCameraId.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRequestedCameraId_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestedCameraId", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isScanInverted.
		/// </summary>
		static Delegate cb_isScanInverted;
#pragma warning disable 0169
		static Delegate GetIsScanInvertedHandler ()
		{
			if (cb_isScanInverted == null)
				cb_isScanInverted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScanInverted);
			return cb_isScanInverted;
		}

		/// <summary>
		/// Routes a Java read of isScanInverted to the managed property, so overrides apply.
		/// </summary>
		static bool n_IsScanInverted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanInverted;
		}
#pragma warning restore 0169

		static Delegate cb_setScanInverted_Z;
#pragma warning disable 0169
		static Delegate GetSetScanInverted_ZHandler ()
		{
			if (cb_setScanInverted_Z == null)
				cb_setScanInverted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScanInverted_Z);
			return cb_setScanInverted_Z;
		}

		static void n_SetScanInverted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanInverted = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isScanInverted;
		static IntPtr id_setScanInverted_Z;
		/// <summary>
		/// Maps to isScanInverted and setScanInverted. Like the other flags it keeps no managed
		/// copy.
		/// </summary>
		public virtual unsafe bool ScanInverted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='isScanInverted' and count(parameter)=0]"
			[Register ("isScanInverted", "()Z", "GetIsScanInvertedHandler")]
			get {
				if (id_isScanInverted == IntPtr.Zero)
					id_isScanInverted = JNIEnv.GetMethodID (class_ref, "isScanInverted", "()Z");
				try {

					// A subclass calling base gets the Java base value through the nonvirtual
					// call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isScanInverted);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isScanInverted", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setScanInverted' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setScanInverted", "(Z)V", "GetSetScanInverted_ZHandler")]
			set {
				if (id_setScanInverted_Z == IntPtr.Zero)
					id_setScanInverted_Z = JNIEnv.GetMethodID (class_ref, "setScanInverted", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setScanInverted_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanInverted", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for getFocusMode, whose native signature returns an object reference
		/// as IntPtr.
		/// </summary>
		static Delegate cb_getFocusMode;
#pragma warning disable 0169
		static Delegate GetGetFocusModeHandler ()
		{
			if (cb_getFocusMode == null)
				cb_getFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusMode);
			return cb_getFocusMode;
		}

		/// <summary>
		/// Produces a Java reference for the managed result so a Java caller of an overriding
		/// subclass receives a usable enum object.
		/// </summary>
		static IntPtr n_GetFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the returned object. Ownership
			// passes to the Java caller, whose frame releases it.
			return JNIEnv.ToLocalJniHandle (__this.GetFocusMode ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getFocusMode ID. Its signature names the nested FocusMode enum class as the
		/// return type.
		/// </summary>
		static IntPtr id_getFocusMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='getFocusMode' and count(parameter)=0]"
		[Register ("getFocusMode", "()Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;", "GetGetFocusModeHandler")]
		public virtual unsafe global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode GetFocusMode ()
		{
			// The lookup runs on the outer class, because getFocusMode belongs to CameraSettings
			// and not to the enum.
			if (id_getFocusMode == IntPtr.Zero)
				id_getFocusMode = JNIEnv.GetMethodID (class_ref, "getFocusMode", "()Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;");
			try {

				// TransferLocalRef hands the returned local reference to GetObject, which wraps
				// the Java enum constant as a FocusMode peer.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode> (JNIEnv.CallObjectMethod  (Handle, id_getFocusMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusMode", "()Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for setFocusMode. Its long name encodes the parameter's JNI type.
		/// </summary>
		static Delegate cb_setFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_;
#pragma warning disable 0169
		static Delegate GetSetFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_Handler ()
		{
			if (cb_setFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_ == null)
				cb_setFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_);
			return cb_setFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_;
		}

		/// <summary>
		/// Receives the Java this and the FocusMode argument as raw references owned by the Java
		/// caller.
		/// </summary>
		static void n_SetFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's reference untouched while a managed FocusMode peer
			// is found or created for it.
			global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFocusMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID for setFocusMode(FocusMode).
		/// </summary>
		static IntPtr id_setFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings']/method[@name='setFocusMode' and count(parameter)=1 and parameter[1][@type='com.belrivio.barcodescanner.camera.CameraSettings.FocusMode']]"
		[Register ("setFocusMode", "(Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;)V", "GetSetFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_Handler")]
		public virtual unsafe void SetFocusMode (global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode p0)
		{
			// Looked up on class_ref of CameraSettings, the class that declares setFocusMode.
			if (id_setFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_ == IntPtr.Zero)
				id_setFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_ = JNIEnv.GetMethodID (class_ref, "setFocusMode", "(Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue takes the Java handle of p0, so the Java method receives the same enum
				// object the managed FocusMode wraps.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFocusMode_Lcom_belrivio_barcodescanner_camera_CameraSettings_FocusMode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusMode", "(Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;)V"), __args);
			} finally {
				// Keeps p0 reachable until the JNI call has returned. Otherwise the peer could be
				// collected during the call and its handle released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings.FocusMode']"
		[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/CameraSettings$FocusMode", DoNotGenerateAcw=true)]
		public sealed class FocusMode : global::Java.Lang.Enum {
			/// <summary>
			/// Each static holds the JNI field ID for one enum constant. Each ID is filled on the
			/// first read of its property.
			/// </summary>
			static IntPtr AUTO_jfieldId;
			static IntPtr CONTINUOUS_jfieldId;
			static IntPtr INFINITY_jfieldId;
			static IntPtr MACRO_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings.FocusMode']/field[@name='AUTO']"
			[Register ("AUTO")]
			public static global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode Auto {
				// Each read fetches the AUTO static field from the Java enum class and wraps the
				// returned reference. The managed object is never stored in this class.
				get {
					if (AUTO_jfieldId == IntPtr.Zero)
						AUTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO", "Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;");
					// class_ref here resolves to FocusMode's own class_ref, so the field is read
					// from the enum class and not from CameraSettings.
					return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode> (JNIEnv.GetStaticObjectField (class_ref, AUTO_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings.FocusMode']/field[@name='CONTINUOUS']"
			[Register ("CONTINUOUS")]
			public static global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode Continuous {
				// Same pattern as Auto, for the CONTINUOUS constant.
				get {
					if (CONTINUOUS_jfieldId == IntPtr.Zero)
						CONTINUOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTINUOUS", "Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode> (JNIEnv.GetStaticObjectField (class_ref, CONTINUOUS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings.FocusMode']/field[@name='INFINITY']"
			[Register ("INFINITY")]
			public static global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode Infinity {
				// Same pattern as Auto, for the INFINITY constant.
				get {
					if (INFINITY_jfieldId == IntPtr.Zero)
						INFINITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INFINITY", "Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode> (JNIEnv.GetStaticObjectField (class_ref, INFINITY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings.FocusMode']/field[@name='MACRO']"
			[Register ("MACRO")]
			public static global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode Macro {
				// Same pattern as Auto, for the MACRO constant.
				get {
					if (MACRO_jfieldId == IntPtr.Zero)
						MACRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MACRO", "Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode> (JNIEnv.GetStaticObjectField (class_ref, MACRO_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A separate cache from the outer class's java_class_handle, because it holds the
			/// nested enum class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// new hides the inherited member, so every unqualified class_ref inside FocusMode
			/// means the $FocusMode class. That class is the one whose static fields and static
			/// methods are looked up here.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/CameraSettings$FocusMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points dispatch at the enum class. The class is sealed, so only the exact type can
			/// occur.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FocusMode); }
			}

			/// <summary>
			/// Internal, so managed code gets FocusMode instances only by wrapping Java constants
			/// through GetObject, never by constructing new ones.
			/// </summary>
			internal FocusMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the static valueOf(String) method ID of the enum class.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings.FocusMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;", "")]
			public static unsafe global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode ValueOf (string p0)
			{
				// Uses GetStaticMethodID because valueOf is static on the Java enum, so the call
				// takes no instance handle.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;");
				// Converts the managed name to a Java string. The result is a local reference that
				// this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's valueOf matches constant names exactly. For example, "MACRO" returns
					// the same constant as Macro, while a name that matches no constant throws on
					// the Java side.
					return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
						// Frees the temporary Java string whether or not valueOf succeeded, so
						// repeated calls do not use up the local reference table.
						JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Caches the static values() method ID.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CameraSettings.FocusMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;", "")]
			public static unsafe global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode[] Values ()
			{
				// Looked up on the enum class, as with valueOf.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/belrivio/barcodescanner/camera/CameraSettings$FocusMode;");
				// values() returns a new Java array on each call. GetArray takes over that local
				// reference and converts it to a managed FocusMode array, wrapping each element in
				// declaration order.
				return (global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode));
			}

		}

	}
}
