/*
 * Wraps a Java size object. Width and height are Java int fields read and written directly.
 * Comparison, a fit test, rotate and three scaling operations are forwarded to Java methods. Every
 * method caches its method ID in a static field on first use. It then dispatches virtually for an
 * exact Size, or non-virtually to Size's own Java code for a managed subclass. Methods that return
 * a size wrap the returned local reference in a managed Size. Paired handler and n_ methods let
 * Java call these methods on a managed subclass, turning arguments into wrappers and results back
 * into local JNI references.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']"
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/Size", DoNotGenerateAcw=true)]
	public class Size : global::Java.Lang.Object, global::Java.Lang.IComparable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/field[@name='height']"
		[Register ("height")]
		public int Height {
			// Reads the Java field directly through its cached field ID; no Java method runs, so a
			// subclass cannot intercept the read.
			get {
				if (id_height == IntPtr.Zero)
					id_height = JNIEnv.GetFieldID (class_ref, "height", "I");
				return JNIEnv.GetIntField (Handle, id_height);
			}
			// Writes straight into the Java object's field; the wrapper keeps no managed copy, so
			// later reads from Java or managed code see the new value.
			set {
				if (id_height == IntPtr.Zero)
					id_height = JNIEnv.GetFieldID (class_ref, "height", "I");
				try {
					JNIEnv.SetField (Handle, id_height, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/field[@name='width']"
		[Register ("width")]
		public int Width {
			// Same direct field access as Height, using the width field ID.
			get {
				if (id_width == IntPtr.Zero)
					id_width = JNIEnv.GetFieldID (class_ref, "width", "I");
				return JNIEnv.GetIntField (Handle, id_width);
			}
			set {
				if (id_width == IntPtr.Zero)
					id_width = JNIEnv.GetFieldID (class_ref, "width", "I");
				try {
					JNIEnv.SetField (Handle, id_width, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field IDs are per class, so one static value serves every instance; zero means the ID
		/// has not been looked up yet.
		/// </summary>
		private static IntPtr id_height;
		private static IntPtr id_width;
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first class_ref read and reused afterwards; 'new'
		/// hides the Java.Lang.Object members of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belrivio/barcodescanner/Size", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the bound Java class; each method compares
		/// GetType() with ThresholdType to choose virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Size); }
		}

		/// <summary>
		/// Wraps an existing Java instance when a Java reference has to surface as a managed Size;
		/// transfer says who owns the reference.
		/// </summary>
		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/constructor[@name='Size' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		unsafe public Size (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so the Java constructor
			// must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack and serves both creation paths below; p0 and
			// p1 go to the Java (II)V constructor in that order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass gets its own Java type, created from the managed type and
			// signature, so that its overrides are reachable from Java.
			if (GetType () != typeof (Size)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			// Attaching the handle before FinishCreateInstance runs the Java constructor lets
			// calls made during construction find this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

		static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Referred to by name in the Register attribute on CompareTo; the delegate wrapping
		/// n_CompareTo_Ljava_lang_Object_ is built on the first request and cached.
		/// </summary>
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Called from Java on a managed subclass. The receiver is asserted non-null, but the
		/// argument stays nullable because compareTo takes any object, including null.
		/// </summary>
		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belrivio.Barcodescanner.Size __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_compareTo_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		unsafe public virtual int CompareTo (global::Java.Lang.Object? p0)
		{
			// Resolved against Size itself, so the same ID serves the virtual branch for every
			// exact Size instance.
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed to Java as a null reference.
			__args [0] = new JValue (p0);
			int __ret;
			// A virtual call from a subclass would reach the subclass's Java override, which calls
			// back into the managed override. If that override calls base, the cycle repeats, so
			// the subclass path calls Size's own compareTo non-virtually.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_compareTo_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), __args);
			// Keeps p0's wrapper alive across the Java call so its handle is not released while
			// Java is still using it.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to fitsIn on a managed subclass; it is built on the first
		/// request from the handler below.
		/// </summary>
		static Delegate cb_fitsIn_Lcom_belrivio_barcodescanner_Size_;
#pragma warning disable 0169
		static Delegate GetFitsIn_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_fitsIn_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_fitsIn_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_FitsIn_Lcom_belrivio_barcodescanner_Size_);
			return cb_fitsIn_Lcom_belrivio_barcodescanner_Size_;
		}

		static bool n_FitsIn_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references are borrowed from the Java caller (DoNotTransfer), so the wrappers
			// made here do not delete them.
			global::Com.Belrivio.Barcodescanner.Size __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.FitsIn (p0);
		}
#pragma warning restore 0169

		static IntPtr id_fitsIn_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/method[@name='fitsIn' and count(parameter)=1 and parameter[1][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("fitsIn", "(Lcom/belrivio/barcodescanner/Size;)Z", "GetFitsIn_Lcom_belrivio_barcodescanner_Size_Handler")]
		unsafe public virtual bool FitsIn (global::Com.Belrivio.Barcodescanner.Size? p0)
		{
			if (id_fitsIn_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_fitsIn_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "fitsIn", "(Lcom/belrivio/barcodescanner/Size;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// Same dispatch rule as CompareTo; the Java boolean result comes back as a bool.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_fitsIn_Lcom_belrivio_barcodescanner_Size_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fitsIn", "(Lcom/belrivio/barcodescanner/Size;)Z"), __args);
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_rotate;
#pragma warning disable 0169
		static Delegate GetRotateHandler ()
		{
			if (cb_rotate == null)
				cb_rotate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Rotate);
			return cb_rotate;
		}

		/// <summary>
		/// The managed result is handed back to Java as a new local reference, which becomes the
		/// Java method's return value.
		/// </summary>
		static IntPtr n_Rotate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belrivio.Barcodescanner.Size __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Rotate ());
		}
#pragma warning restore 0169

		static IntPtr id_rotate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/method[@name='rotate' and count(parameter)=0]"
		[Register ("rotate", "()Lcom/belrivio/barcodescanner/Size;", "GetRotateHandler")]
		public virtual global::Com.Belrivio.Barcodescanner.Size Rotate ()
		{
			if (id_rotate == IntPtr.Zero)
				id_rotate = JNIEnv.GetMethodID (class_ref, "rotate", "()Lcom/belrivio/barcodescanner/Size;");
			// TransferLocalRef hands the returned local reference to the new wrapper. A null Java
			// result still comes back as null; the ! only affects nullable analysis.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallObjectMethod  (Handle, id_rotate), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotate", "()Lcom/belrivio/barcodescanner/Size;")), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_scale_II;
#pragma warning disable 0169
		static Delegate GetScale_IIHandler ()
		{
			if (cb_scale_II == null)
				cb_scale_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Scale_II);
			return cb_scale_II;
		}

		/// <summary>
		/// The ints arrive by value, so, unlike the reference-taking handlers, only the receiver
		/// needs converting.
		/// </summary>
		static IntPtr n_Scale_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Belrivio.Barcodescanner.Size __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Scale (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_scale_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/method[@name='scale' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("scale", "(II)Lcom/belrivio/barcodescanner/Size;", "GetScale_IIHandler")]
		unsafe public virtual global::Com.Belrivio.Barcodescanner.Size Scale (int p0, int p1)
		{
			if (id_scale_II == IntPtr.Zero)
				id_scale_II = JNIEnv.GetMethodID (class_ref, "scale", "(II)Lcom/belrivio/barcodescanner/Size;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both ints go to Java scale(int, int) in order. No GC.KeepAlive follows, because no
			// managed wrapper is passed as an argument.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallObjectMethod  (Handle, id_scale_II, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scale", "(II)Lcom/belrivio/barcodescanner/Size;"), __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_scaleCrop_Lcom_belrivio_barcodescanner_Size_;
#pragma warning disable 0169
		static Delegate GetScaleCrop_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_scaleCrop_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_scaleCrop_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ScaleCrop_Lcom_belrivio_barcodescanner_Size_);
			return cb_scaleCrop_Lcom_belrivio_barcodescanner_Size_;
		}

		static IntPtr n_ScaleCrop_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belrivio.Barcodescanner.Size __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScaleCrop (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached once for the exact-Size path; the subclass path resolves scaleCrop on
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_scaleCrop_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/method[@name='scaleCrop' and count(parameter)=1 and parameter[1][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("scaleCrop", "(Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;", "GetScaleCrop_Lcom_belrivio_barcodescanner_Size_Handler")]
		unsafe public virtual global::Com.Belrivio.Barcodescanner.Size ScaleCrop (global::Com.Belrivio.Barcodescanner.Size? p0)
		{
			if (id_scaleCrop_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_scaleCrop_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "scaleCrop", "(Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is held in __ret so that GC.KeepAlive(p0) runs after the Java call has
			// finished and before the method returns.
			global::Com.Belrivio.Barcodescanner.Size __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallObjectMethod  (Handle, id_scaleCrop_Lcom_belrivio_barcodescanner_Size_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleCrop", "(Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;"), __args), JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_scaleFit_Lcom_belrivio_barcodescanner_Size_;
#pragma warning disable 0169
		static Delegate GetScaleFit_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_scaleFit_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_scaleFit_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ScaleFit_Lcom_belrivio_barcodescanner_Size_);
			return cb_scaleFit_Lcom_belrivio_barcodescanner_Size_;
		}

		/// <summary>
		/// Mirrors the scaleCrop handler: borrowed references in, a new local reference to the
		/// managed result out.
		/// </summary>
		static IntPtr n_ScaleFit_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belrivio.Barcodescanner.Size __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScaleFit (p0));
		}
#pragma warning restore 0169

		static IntPtr id_scaleFit_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/class[@name='Size']/method[@name='scaleFit' and count(parameter)=1 and parameter[1][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("scaleFit", "(Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;", "GetScaleFit_Lcom_belrivio_barcodescanner_Size_Handler")]
		unsafe public virtual global::Com.Belrivio.Barcodescanner.Size ScaleFit (global::Com.Belrivio.Barcodescanner.Size? p0)
		{
			if (id_scaleFit_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_scaleFit_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "scaleFit", "(Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Belrivio.Barcodescanner.Size __ret;
			// Same shape as ScaleCrop: cached ID, dispatch by type, wrapped local reference, then
			// p0 kept alive.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallObjectMethod  (Handle, id_scaleFit_Lcom_belrivio_barcodescanner_Size_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleFit", "(Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;"), __args), JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
