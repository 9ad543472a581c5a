/*
 * Exposes a Java preview-scaling strategy class to managed code and lets managed subclasses
 * override its methods. Each Java method gets three pieces: a cached JNI method ID with a managed
 * wrapper that calls into Java, a static n_ callback that Java invokes on a managed subclass, and
 * a Get...Handler that builds and caches that callback's delegate. The wrappers pick a virtual or
 * nonvirtual JNI call by comparing the runtime type with ThresholdType. Java objects of this
 * abstract type that have no managed subclass are wrapped in the invoker, which implements the one
 * abstract method by calling Java.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner.Camera {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='PreviewScalingStrategy']"
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/PreviewScalingStrategy", DoNotGenerateAcw=true)]
	public abstract class PreviewScalingStrategy : global::Java.Lang.Object
	{


		/// <summary>
		/// Cached class reference that FindClass fills in on first use; it hides the base field so
		/// this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and returns the cached reference afterwards; every method
		/// ID lookup and nonvirtual call in this file goes through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/PreviewScalingStrategy", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose method bodies the nonvirtual branch runs when the caller is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value; when they are equal no managed subclass
		/// is involved, so a plain virtual JNI call is correct.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PreviewScalingStrategy); }
		}

		/// <summary>
		/// Used when a Java object already exists and only its managed wrapper is needed; transfer
		/// says whether the wrapper takes over the passed reference.
		/// </summary>
		protected PreviewScalingStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='PreviewScalingStrategy']/constructor[@name='PreviewScalingStrategy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PreviewScalingStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java created this object and is now building its managed
			// peer, so creating a second Java instance here would leave two objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own registered Java counterpart rather than this
				// abstract class, so the instance is created from the managed type and Java calls
				// on it can reach the managed overrides.
				if (GetType () != typeof (PreviewScalingStrategy)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object allocated above; SetHandle comes
					// first so the managed peer is already registered while that constructor runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Static so the delegate is built once and stays reachable for as long as Java can call
		/// through it.
		/// </summary>
		static Delegate cb_getBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third Register argument on GetBestPreviewOrder; the runtime asks for it
		/// when it registers native methods for a managed subclass, and the callback is wrapped
		/// only on the first request.
		/// </summary>
		static Delegate GetGetBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_getBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_getBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_);
			return cb_getBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_;
		}

		/// <summary>
		/// Entry point when Java calls getBestPreviewOrder on an object whose class is a managed
		/// subclass. The incoming handles are wrapped with DoNotTransfer because those references
		/// belong to the caller's JNI frame, and the managed result is turned into a new local
		/// reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Belrivio.Barcodescanner.Size> p0 = global::Android.Runtime.JavaList<global::Com.Belrivio.Barcodescanner.Size>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p1 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Belrivio.Barcodescanner.Size>.ToLocalJniHandle (__this.GetBestPreviewOrder (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against class_ref on the first virtual call and reused; the nonvirtual branch
		/// looks its ID up again on each call.
		/// </summary>
		static IntPtr id_getBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='PreviewScalingStrategy']/method[@name='getBestPreviewOrder' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.belrivio.barcodescanner.Size&gt;'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("getBestPreviewOrder", "(Ljava/util/List;Lcom/belrivio/barcodescanner/Size;)Ljava/util/List;", "GetGetBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Belrivio.Barcodescanner.Size> GetBestPreviewOrder (global::System.Collections.Generic.IList<global::Com.Belrivio.Barcodescanner.Size>? p0, global::Com.Belrivio.Barcodescanner.Size? p1)
		{
			if (id_getBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_getBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "getBestPreviewOrder", "(Ljava/util/List;Lcom/belrivio/barcodescanner/Size;)Ljava/util/List;");
			// The managed list becomes a local reference that this method owns; the finally block
			// deletes it even if the call throws, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JavaList<global::Com.Belrivio.Barcodescanner.Size>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Size argument goes across by its existing handle and needs no cleanup here.
				__args [1] = new JValue (p1);
				global::System.Collections.Generic.IList<global::Com.Belrivio.Barcodescanner.Size> __retval;
				// Example: if a managed MyStrategy overrides GetBestPreviewOrder and calls
				// base.GetBestPreviewOrder, execution arrives here with GetType() !=
				// ThresholdType. A virtual JNI call would dispatch to the Java peer's override,
				// back into MyStrategy's method, and recurse without end, so
				// CallNonvirtualObjectMethod on ThresholdClass runs the Java base body instead.
				if (GetType () == ThresholdType)
					__retval = JavaList<global::Com.Belrivio.Barcodescanner.Size>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBestPreviewOrder_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__retval = JavaList<global::Com.Belrivio.Barcodescanner.Size>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBestPreviewOrder", "(Ljava/util/List;Lcom/belrivio/barcodescanner/Size;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef)!;
				// TransferLocalRef above hands the returned local reference to the wrapping list,
				// so only the argument reference needs deleting.
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_;
#pragma warning disable 0169
		static Delegate GetGetBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_getBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_getBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_);
			return cb_getBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_;
		}

		/// <summary>
		/// Same callback shape as the list version, but the result is a single Size, which
		/// JNIEnv.ToLocalJniHandle turns into a local reference for Java.
		/// </summary>
		static IntPtr n_GetBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Belrivio.Barcodescanner.Size> p0 = global::Android.Runtime.JavaList<global::Com.Belrivio.Barcodescanner.Size>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p1 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetBestPreviewSize (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_getBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='PreviewScalingStrategy']/method[@name='getBestPreviewSize' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.belrivio.barcodescanner.Size&gt;'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("getBestPreviewSize", "(Ljava/util/List;Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;", "GetGetBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_Handler")]
		public virtual unsafe global::Com.Belrivio.Barcodescanner.Size GetBestPreviewSize (global::System.Collections.Generic.IList<global::Com.Belrivio.Barcodescanner.Size>? p0, global::Com.Belrivio.Barcodescanner.Size? p1)
		{
			if (id_getBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_getBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "getBestPreviewSize", "(Ljava/util/List;Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;");
			// As in GetBestPreviewOrder, only the list needs its own local reference, and the
			// finally block releases it.
			IntPtr native_p0 = JavaList<global::Com.Belrivio.Barcodescanner.Size>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Belrivio.Barcodescanner.Size __retval;
				// Same virtual-or-nonvirtual choice as GetBestPreviewOrder; TransferLocalRef lets
				// the returned Size take over the reference Java hands back.
				if (GetType () == ThresholdType)
					__retval = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallObjectMethod  (Handle, id_getBestPreviewSize_Ljava_util_List_Lcom_belrivio_barcodescanner_Size_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__retval = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBestPreviewSize", "(Ljava/util/List;Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
#pragma warning disable 0169
		static Delegate GetGetScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_getScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_getScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float>) n_GetScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_);
			return cb_getScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		}

		/// <summary>
		/// A float crosses JNI as a primitive, so the managed score is returned as is, with no
		/// handle conversion.
		/// </summary>
		static float n_GetScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p1 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetScore (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_getScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='PreviewScalingStrategy']/method[@name='getScore' and count(parameter)=2 and parameter[1][@type='com.belrivio.barcodescanner.Size'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("getScore", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)F", "GetGetScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler")]
		protected virtual unsafe float GetScore (global::Com.Belrivio.Barcodescanner.Size p0, global::Com.Belrivio.Barcodescanner.Size p1)
		{
			if (id_getScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_getScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "getScore", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)F");
			// Neither argument needs a local reference of its own, so unlike the list methods
			// there is no try/finally.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			float __retval;
			// Uses the same ThresholdType test, so base.GetScore from a managed override reaches
			// the Java body rather than looping back.
			if (GetType () == ThresholdType)
				__retval = JNIEnv.CallFloatMethod  (Handle, id_getScore_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_, __args);
			else
				__retval = JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScore", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)F"), __args);
			return __retval;
		}

		static Delegate cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
#pragma warning disable 0169
		static Delegate GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_);
			return cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		}

		/// <summary>
		/// Java calls this for a managed subclass's ScalePreview; the managed method is abstract,
		/// so every concrete managed subclass supplies it, and the Rect it returns becomes a new
		/// local reference for Java.
		/// </summary>
		static IntPtr n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p1 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScalePreview (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='PreviewScalingStrategy']/method[@name='scalePreview' and count(parameter)=2 and parameter[1][@type='com.belrivio.barcodescanner.Size'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;", "GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler")]
		public abstract global::Android.Graphics.Rect? ScalePreview (global::Com.Belrivio.Barcodescanner.Size? p0, global::Com.Belrivio.Barcodescanner.Size? p1);

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java counterpart class is produced for the invoker; it binds to
	/// the same Java class and only wraps objects that Java already created.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/PreviewScalingStrategy", DoNotGenerateAcw=true)]
	internal class PreviewScalingStrategyInvoker : global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy {

		/// <summary>
		/// Used when a Java reference of this abstract type must appear as a managed object,
		/// because the abstract class itself cannot be instantiated.
		/// </summary>
		public PreviewScalingStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() == ThresholdType hold, so inherited
		/// wrappers such as GetScore take the virtual path and let Java dispatch to the object's
		/// real class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PreviewScalingStrategyInvoker); }
		}

		/// <summary>
		/// Separate cache from the base class because only the invoker calls scalePreview through
		/// JNI.
		/// </summary>
		static IntPtr id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='PreviewScalingStrategy']/method[@name='scalePreview' and count(parameter)=2 and parameter[1][@type='com.belrivio.barcodescanner.Size'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;", "GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler")]
		public override unsafe global::Android.Graphics.Rect? ScalePreview (global::Com.Belrivio.Barcodescanner.Size? p0, global::Com.Belrivio.Barcodescanner.Size? p1)
		{
			if (id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Always a virtual call: the invoker has no managed overrides to recurse into, so
			// Java's own dispatch picks the concrete implementation, and TransferLocalRef hands
			// the returned reference to the Rect wrapper.
			global::Android.Graphics.Rect __retval = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Keeps p0 and p1 reachable until the JNI call has returned, so a collection cannot
			// release the handles stored in __args while Java is still using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __retval;
		}

	}
}
