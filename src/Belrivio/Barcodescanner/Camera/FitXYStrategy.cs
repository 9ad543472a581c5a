/*
 * Wraps a Java scaling class through JNI so that .NET code can create it and call its
 * scalePreview, and so that Java calls to scalePreview on a managed subclass reach the managed
 * override. The Java class handle is found once through class_ref and cached in java_class_handle,
 * and each method ID is cached in a static field on first use. Calls from Java come in through
 * n_ScalePreview, which the Register attribute reaches via the Get…Handler method. Calls from .NET
 * go through ScalePreview, which makes a virtual or a non-virtual JNI call depending on whether
 * the runtime type is exactly FitXYStrategy.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner.Camera {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='FitXYStrategy']"
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/FitXYStrategy", DoNotGenerateAcw=true)]
	public class FitXYStrategy : global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy {
		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref; 'new' hides the base class's field of the
		/// same name so this class keeps its own Java class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return Android.Runtime.JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/FitXYStrategy", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where ScalePreview must switch to a non-virtual
		/// call, so that a managed subclass calling the base method does not bounce back into its
		/// own override and recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FitXYStrategy); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected FitXYStrategy (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Constructor method ID, resolved only when the type being built is exactly FitXYStrategy.
		/// </summary>
		static IntPtr id_ctor;







		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='FitXYStrategy']/constructor[@name='FitXYStrategy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FitXYStrategy ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and is now building its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass's own Java type,
			// so its overrides can be reached from Java.
			if (GetType () != typeof (FitXYStrategy)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		static Delegate cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		#pragma warning disable 0169
		/// <summary>
		/// Asked for when Java registers its native methods; the delegate for n_ScalePreview is
		/// built on the first call and reused after that.
		/// </summary>
		static Delegate GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_);
			return cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		}

		/// <summary>
		/// Wraps the Java this and both Size arguments without taking over their references, runs
		/// the managed ScalePreview, and hands the Rect back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belrivio.Barcodescanner.Camera.FitXYStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.FitXYStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belrivio.Barcodescanner.Size p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Belrivio.Barcodescanner.Size p1 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScalePreview (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='FitXYStrategy']/method[@name='scalePreview' and count(parameter)=2 and parameter[1][@type='com.belrivio.barcodescanner.Size'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;", "GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler")]
		public override unsafe global::Android.Graphics.Rect ScalePreview (global::Com.Belrivio.Barcodescanner.Size p0, global::Com.Belrivio.Barcodescanner.Size p1)
		{
			if (id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;");
			global::Android.Graphics.Rect __ret;
			// Both Size arguments go into a stack array in the same order as the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An exact FitXYStrategy takes the virtual call; a subclass calls ThresholdClass's
			// implementation non-virtually, so Java's own code runs instead of dispatching back
			// into the managed override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps both arguments reachable until the JNI call returns, so their Java references
			// are not released while Java is still using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

	}
}
