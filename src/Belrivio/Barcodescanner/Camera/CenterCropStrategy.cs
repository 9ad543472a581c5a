/*
 * Wraps a Java scaling strategy whose ScalePreview takes two Size values and returns an
 * android.graphics.Rect, overriding PreviewScalingStrategy. Managed calls reach Java virtually for
 * an exact instance and non-virtually on this class for managed subclasses. The n_ callback lets
 * Java route scalePreview to a managed override.
 */
using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner.Camera {

	[global::Android.Runtime.Register ("com/belrivio/barcodescanner/camera/CenterCropStrategy", DoNotGenerateAcw=true)]
	public class CenterCropStrategy : global::Com.Belrivio.Barcodescanner.Camera.PreviewScalingStrategy {
		/// <summary>
		/// The new modifier hides the base class's cached handle, so this type keeps its own class
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belrivio/barcodescanner/camera/CenterCropStrategy", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overridden so that dispatch checks compare against this class and its Java class rather
		/// than the base's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CenterCropStrategy); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer decides who owns javaReference.
		/// </summary>
		protected CenterCropStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CenterCropStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, for example by a subclass or by
			// activation from Java.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses are created through their own Java peer type by signature,
			// because the cached id_ctor belongs to this class.
			if (GetType () != typeof (CenterCropStrategy)) {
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

		static Delegate? cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the scalePreview delegate on first request; ScalePreview's Register
		/// attribute names this method.
		/// </summary>
		static Delegate GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler ()
		{
			if (cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == null)
				cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_);
			return cb_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		}

		/// <summary>
		/// Java entry for scalePreview on a managed subclass. It wraps the instance and both Size
		/// handles without taking ownership, runs the managed ScalePreview, and returns its Rect as
		/// a new local reference.
		/// </summary>
		static IntPtr n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belrivio.Barcodescanner.Camera.CenterCropStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Camera.CenterCropStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p0 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belrivio.Barcodescanner.Size p1 = global::Java.Lang.Object.GetObject<global::Com.Belrivio.Barcodescanner.Size> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScalePreview (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/class[@name='CenterCropStrategy']/method[@name='scalePreview' and count(parameter)=2 and parameter[1][@type='com.belrivio.barcodescanner.Size'] and parameter[2][@type='com.belrivio.barcodescanner.Size']]"
		[Register ("scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;", "GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler")]
		public override unsafe global::Android.Graphics.Rect? ScalePreview (global::Com.Belrivio.Barcodescanner.Size? p0, global::Com.Belrivio.Barcodescanner.Size? p1)
		{
			if (id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ == IntPtr.Zero)
				id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_ = JNIEnv.GetMethodID (class_ref, "scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;");

			// Arguments go in signature order, p0 first; swapping them would swap the two sizes
			// the Java method receives.
			var __p = stackalloc JValue [2];
			__p [0] = new JValue (p0);
			__p [1] = new JValue (p1);
			global::Android.Graphics.Rect? __ret;
			// Uses a virtual call for an exact CenterCropStrategy. A subclass takes the
			// non-virtual call on ThresholdClass so the Java body runs instead of re-entering the
			// managed override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, id_scalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_, __p), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;"), __p), JniHandleOwnership.TransferLocalRef)!;
			// Both sizes stay reachable until the Java call that read their handles has returned.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

	}
}
