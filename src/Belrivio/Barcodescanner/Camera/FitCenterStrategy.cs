/*
 * Wraps a Java scaling strategy that takes a preview size and a viewfinder size and returns the
 * rectangle that fits the preview into the viewfinder. The no-argument constructor creates the
 * Java peer. ScalePreview calls the Java method through JNI: virtually for this exact type, and
 * nonvirtually against this class for managed subclasses. The static n_ method and its handler
 * getter let Java reach a managed override of ScalePreview.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Size = Com.Belrivio.Barcodescanner.Size;

namespace Com.Belrivio.Barcodescanner.Camera
{
    /// <summary>
    ///  Scales the preview so that it fits in the viewfinder.
    /// </summary>
    [Register("com/belrivio/barcodescanner/camera/FitCenterStrategy", DoNotGenerateAcw = true)]
    public class FitCenterStrategy : PreviewScalingStrategy
    {
        private const string ClassName = "com/belrivio/barcodescanner/camera/FitCenterStrategy";
        /// <summary>
        /// Shared by the method ID lookup and the nonvirtual lookup. It has to match the
        /// scalePreview Register signature.
        /// </summary>
        private const string ScalePreviewSignature = "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;";

        internal static IntPtr java_class_handle;

        /// <summary>
        /// Method IDs, zero until first use, then reused. The callback delegate is created once and
        /// kept referenced here.
        /// </summary>
        private static IntPtr id_ctor;
        private static IntPtr id_scalePreview;
        private static Delegate cb_scalePreview;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass(ClassName, ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(FitCenterStrategy); }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java reference. transfer says who owns it.
        /// </summary>
        protected FitCenterStrategy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public FitCenterStrategy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java peer already exists, so no second Java object is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // The no-argument Java constructor takes an empty argument array.
            JValue[] noArgs = Array.Empty<JValue>();
            // A managed subclass creates its own Java type so Java dispatches to its overrides.
            if (GetType() != typeof(FitCenterStrategy))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", noArgs), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", noArgs);
                return;
            }

            if (id_ctor == IntPtr.Zero)
            {
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            }
            // The handle is set on this wrapper before the Java constructor finishes. The wrapper
            // takes over the local reference.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, noArgs), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, noArgs);
        }

        private static Delegate GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler()
        {
            if (cb_scalePreview == null)
            {
                cb_scalePreview = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_));
            }
            return cb_scalePreview;
        }

        /// <summary>
        /// All three references are borrowed from the Java caller. The call then dispatches
        /// virtually to the managed ScalePreview.
        /// </summary>
        private static IntPtr n_ScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_(IntPtr jnienv, IntPtr native__this, IntPtr native_previewSize, IntPtr native_viewfinderSize)
        {
            FitCenterStrategy self = GetObject<FitCenterStrategy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Size previewSize = GetObject<Size>(native_previewSize, JniHandleOwnership.DoNotTransfer);
            Size viewfinderSize = GetObject<Size>(native_viewfinderSize, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.ScalePreview(previewSize, viewfinderSize));
        }

        /// <summary>
        ///     Calculates the rectangle that fits the preview into the viewfinder.
        /// </summary>
        /// <param name="previewSize">UI dimensions of the preview </param>
        /// <param name="viewfinderSize"></param>
        /// <returns>The scaled preview rectangle.</returns>
        [Register("scalePreview", "(Lcom/belrivio/barcodescanner/Size;Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;", "GetScalePreview_Lcom_belrivio_barcodescanner_Size_Lcom_belrivio_barcodescanner_Size_Handler")]
        public override unsafe Rect ScalePreview(Size previewSize, Size viewfinderSize)
        {
            if (id_scalePreview == IntPtr.Zero)
            {
                id_scalePreview = JNIEnv.GetMethodID(class_ref, "scalePreview", ScalePreviewSignature);
            }

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(previewSize);
            args[1] = new JValue(viewfinderSize);

            IntPtr result;
            // A nonvirtual call for subclasses keeps a managed override that calls base from being
            // routed back into itself through Java.
            if (GetType() == ThresholdType)
            {
                result = JNIEnv.CallObjectMethod(Handle, id_scalePreview, args);
            }
            else
            {
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scalePreview", ScalePreviewSignature), args);
            }
            // The wrapper takes over the returned Rect's local reference.
            Rect scaled = GetObject<Rect>(result, JniHandleOwnership.TransferLocalRef);
            // Both size wrappers stay alive until the Java call has returned.
            GC.KeepAlive(previewSize);
            GC.KeepAlive(viewfinderSize);
            return scaled;
        }
    }
}
