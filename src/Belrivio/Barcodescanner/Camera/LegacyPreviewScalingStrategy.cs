/*
 * Wraps a Java scaling class through JNI. Managed code can create it, call its static scale, and
 * call its scalePreview, and a managed subclass can override scalePreview so that Java calls reach
 * the override. The Java class handle and each method ID are looked up on first use and cached in
 * static fields. Scale is a plain static call that needs no instance. ScalePreview calls Java
 * either virtually or non-virtually depending on whether the runtime type is exactly this class.
 * Calls from Java to managed code enter through n_ScalePreview, which is bound by the handler
 * named in its Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner.Camera {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='LegacyPreviewScalingStrategy']"
	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/LegacyPreviewScalingStrategy", DoNotGenerateAcw=true)]
	public class LegacyPreviewScalingStrategy : global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy {
		/// <summary>
		/// Cache that class_ref fills through FindClass; 'new' keeps it separate from the
		/// same-named field on PreviewScalingStrategy, so each class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return Android.Runtime.JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/LegacyPreviewScalingStrategy", ref java_class_handle); }
		}

		/// <summary>
		/// Lets ScalePreview tell an exact LegacyPreviewScalingStrategy from a managed subclass;
		/// for a subclass it calls this Java class non-virtually, which avoids endless recursion
		/// through a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LegacyPreviewScalingStrategy); }
		}

		/// <summary>
		/// Runtime entry for wrapping an existing Java object; transfer says whether the wrapper
		/// owns the incoming reference.
		/// </summary>
		protected LegacyPreviewScalingStrategy (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Used only on the exact-type path of the parameterless constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='LegacyPreviewScalingStrategy']/constructor[@name='LegacyPreviewScalingStrategy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LegacyPreviewScalingStrategy ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Handle is already set, Java created the object and this is its managed peer, so
			// building another Java instance would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type to be instantiated, otherwise Java would
			// never see its overrides.
			if (GetType () != typeof (LegacyPreviewScalingStrategy)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Resolved once and then reused by every later exact-type construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static method ID for scale, filled on the first call.
		/// </summary>
		static IntPtr id_scale_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='LegacyPreviewScalingStrategy']/method[@name='scale' and count(parameter)=2 and parameter[1][@type='com.belrivio.barcodescanner.Size'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("scale", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;", "")]
		public static unsafe global::Com.Belrivio.Barcodescanner.Size Scale (global::Com.Belrivio.Barcodescanner.Size p0, global::Com.Belrivio.Barcodescanner.Size p1)
		{
			// Looked up with GetStaticMethodID, and the call goes against class_ref, so no object
			// handle is involved and scale works without an instance.
			if (id_scale_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_scale_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "scale", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Lcom/belrivio/barcodescanner/Size;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Java returns a local reference, and TransferLocalRef hands it to the new wrapper,
			// which becomes responsible for releasing it.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (JNIEnv.CallStaticObjectMethod  (class_ref, id_scale_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps p0 and p1 alive until the static call has finished with their Java references.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

		static Delegate cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java registers for scalePreview; it is built once and cached
		/// in the static field above.
		/// </summary>
		static Delegate GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_);
			return cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		}

		/// <summary>
		/// Java-to-managed path: wraps the Java this and both Size handles without taking them
		/// over, calls the managed ScalePreview, so an override runs, and converts the Rect to a
		/// local reference for Java to own.
		/// </summary>
		static IntPtr n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belrivio.Barcodescanner.Camera.LegacyPreviewScalingStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.LegacyPreviewScalingStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belrivio.Barcodescanner.Size p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Belrivio.Barcodescanner.Size p1 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScalePreview (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='LegacyPreviewScalingStrategy']/method[@name='scalePreview' and count(parameter)=2 and parameter[1][@type='com.belrivio.barcodescanner.Size'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;", "GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler")]
		public override unsafe global::Android.Graphics.Rect ScalePreview (global::Com.Belrivio.Barcodescanner.Size p0, global::Com.Belrivio.Barcodescanner.Size p1)
		{
			// Instance method ID for scalePreview on this class, resolved once; the non-virtual
			// branch below looks up ThresholdClass's ID again on every call.
			if (id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;");
			global::Android.Graphics.Rect __ret;
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An exact LegacyPreviewScalingStrategy dispatches virtually; for a subclass, the
			// non-virtual call runs this Java class's implementation, which matters when a managed
			// override calls base.ScalePreview.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;"), __args), JniHandleOwnership.TransferLocalRef);
			// Without these, p0 and p1 could be collected during the JNI call, since after the
			// arguments are marshalled only raw handles refer to them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

	}
}
