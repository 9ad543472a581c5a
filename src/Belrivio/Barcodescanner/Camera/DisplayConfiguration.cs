/*
 * Wraps a Java display-configuration object so managed code can read the UI rotation and
 * viewfinder size, get or set the preview scaling strategy, and ask Java to choose, request and
 * scale camera preview sizes. A constructor creates the Java peer and stores its handle on this
 * wrapper. Each member then looks up its Java method ID on first use, keeps it in a static field,
 * and calls through JNI on that handle. The static n_ methods and their handler getters form the
 * reverse path: Java calls come in through them and are passed to the virtual managed members, so
 * managed subclasses can override them.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Size = Com.Belrivio.Barcodescanner.Size;

namespace Com.Belrivio.Barcodescanner.Camera
{
    /// <summary>
    ///  Configuration for UI preview size and scaling.
    /// </summary>
    [Register("com/belrivio/barcodescanner/camera/DisplayConfiguration", DoNotGenerateAcw = true)]
    public class DisplayConfiguration : Java.Lang.Object
    {
        /// <summary>
        /// JNI class name used by FindClass. It has to match the name in the Register attribute, or
        /// lookups and callbacks target a different Java class.
        /// </summary>
        private const string ClassName = "com/belrivio/barcodescanner/camera/DisplayConfiguration";

        /// <summary>
        /// Class reference that FindClass fills on the first read of class_ref and returns on later
        /// reads.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Java method IDs, zero until first use. Each is looked up once and reused by every later
        /// call on any instance.
        /// </summary>
        private static IntPtr id_ctor_I;
        private static IntPtr id_ctor_ISize;
        private static IntPtr id_getPreviewScalingStrategy;
        private static IntPtr id_setPreviewScalingStrategy;
        private static IntPtr id_getRotation;
        private static IntPtr id_getViewfinderSize;
        private static IntPtr id_getBestPreviewSize;
        private static IntPtr id_getDesiredPreviewSize;
        private static IntPtr id_scalePreview;

        /// <summary>
        /// Native callback delegates, created on first request and then kept in these fields so the
        /// same delegate is returned each time and stays referenced.
        /// </summary>
        private static Delegate cb_getPreviewScalingStrategy;
        private static Delegate cb_setPreviewScalingStrategy;
        private static Delegate cb_getRotation;
        private static Delegate cb_getViewfinderSize;
        private static Delegate cb_getBestPreviewSize;
        private static Delegate cb_getDesiredPreviewSize;
        private static Delegate cb_scalePreview;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass(ClassName, ref java_class_handle); }
        }

        /// <summary>
        /// Java class that nonvirtual calls are bound to when the runtime type is a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(DisplayConfiguration); }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java reference. transfer says whether this
        /// wrapper takes ownership of that reference.
        /// </summary>
        protected DisplayConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Construct a configuration for the UI orientation.
        /// </summary>
        /// <param name="rotation">Rotation in degrees, clockwise</param>
        [Register(".ctor", "(I)V", "")]
        public unsafe DisplayConfiguration(int rotation) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java peer is already attached, so the constructor stops here and does not create a
            // second Java object.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(I)V";
            JValue* args = stackalloc JValue[1];
            // The rotation is passed as a Java int, for example 90 for a quarter turn clockwise.
            args[0] = new JValue(rotation);

            // For a managed subclass, the Java object is created from the subclass's own type and
            // signature, so Java sees the subclass and its overrides rather than the base Java
            // class.
            if (GetType() != typeof(DisplayConfiguration))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, signature, args);
                return;
            }

            if (id_ctor_I == IntPtr.Zero)
            {
                id_ctor_I = JNIEnv.GetMethodID(class_ref, "<init>", signature);
            }
            // Creation runs in two steps with the handle set on this wrapper in between.
            // TransferLocalRef lets the wrapper take over the local reference that was returned.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_I, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_I, args);
        }

        /// <summary>
        /// Construct a configuration for the UI orientation with a fixed viewfinder size.
        /// </summary>
        /// <param name="rotation">Rotation in degrees, clockwise</param>
        /// <param name="previewSizeOriented">Preview size in rotated orientation. If width > height,
        ///                             preview is landscape.
        /// </param>
        [Register(".ctor", "(ILcom/belrivio/barcodescanner/Size;)V", "")]
        public unsafe DisplayConfiguration(int rotation, Size previewSizeOriented) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(ILcom/belrivio/barcodescanner/Size;)V";
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(rotation);
            args[1] = new JValue(previewSizeOriented);

            if (GetType() != typeof(DisplayConfiguration))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, signature, args);
                return;
            }

            if (id_ctor_ISize == IntPtr.Zero)
            {
                id_ctor_ISize = JNIEnv.GetMethodID(class_ref, "<init>", signature);
            }
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_ISize, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ISize, args);
            // Keeps the Size wrapper alive until the Java constructor has returned, so its Java
            // reference is still valid while the call reads the argument.
            GC.KeepAlive(previewSizeOriented);
        }

        /// <summary>
        /// Named by the getter's Register attribute. It supplies the delegate that Java invokes for
        /// getPreviewScalingStrategy.
        /// </summary>
        private static Delegate GetGetPreviewScalingStrategyHandler()
        {
            if (cb_getPreviewScalingStrategy == null)
            {
                cb_getPreviewScalingStrategy = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPreviewScalingStrategy));
            }
            return cb_getPreviewScalingStrategy;
        }

        private static IntPtr n_GetPreviewScalingStrategy(IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed wrapper for the Java this without taking ownership, because the
            // caller still owns that reference.
            DisplayConfiguration self = GetObject<DisplayConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the property virtually, so a managed override supplies the value. The result
            // goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.PreviewScalingStrategy);
        }

        private static Delegate GetSetPreviewScalingStrategy_Lcom_belrivio_barcodescanner_camera_PreviewScalingStrategy_Handler()
        {
            if (cb_setPreviewScalingStrategy == null)
            {
                cb_setPreviewScalingStrategy = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPreviewScalingStrategy_Lcom_belrivio_barcodescanner_camera_PreviewScalingStrategy_));
            }
            return cb_setPreviewScalingStrategy;
        }

        private static void n_SetPreviewScalingStrategy_Lcom_belrivio_barcodescanner_camera_PreviewScalingStrategy_(IntPtr jnienv, IntPtr native__this, IntPtr native_strategy)
        {
            DisplayConfiguration self = GetObject<DisplayConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The strategy reference is borrowed from the Java caller, so the wrapper does not
            // take ownership of it.
            PreviewScalingStrategy strategy = GetObject<PreviewScalingStrategy>(native_strategy, JniHandleOwnership.DoNotTransfer);
            self.PreviewScalingStrategy = strategy;
        }

        /// <summary>
        /// The PreviewScalingStrategy used for previews.
        /// </summary>
        public virtual unsafe PreviewScalingStrategy PreviewScalingStrategy
        {
            [Register("getPreviewScalingStrategy", "()Lcom/belrivio/barcodescanner/camera/PreviewScalingStrategy;", "GetGetPreviewScalingStrategyHandler")]
            get
            {
                const string signature = "()Lcom/belrivio/barcodescanner/camera/PreviewScalingStrategy;";
                if (id_getPreviewScalingStrategy == IntPtr.Zero)
                {
                    id_getPreviewScalingStrategy = JNIEnv.GetMethodID(class_ref, "getPreviewScalingStrategy", signature);
                }

                IntPtr result;
                // When the object is exactly this type, the call is virtual. For a managed
                // subclass, the call is nonvirtual against this Java class. Otherwise a subclass
                // override that calls base would be routed back into itself through Java.
                if (GetType() == ThresholdType)
                {
                    result = JNIEnv.CallObjectMethod(Handle, id_getPreviewScalingStrategy);
                }
                else
                {
                    // This ID is looked up again on every call instead of being cached, because it
                    // belongs to ThresholdClass.
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPreviewScalingStrategy", signature));
                }
                // The returned local reference is handed to the wrapper, which takes ownership of
                // it.
                return GetObject<PreviewScalingStrategy>(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPreviewScalingStrategy", "(Lcom/belrivio/barcodescanner/camera/PreviewScalingStrategy;)V", "GetSetPreviewScalingStrategy_Lcom_belrivio_barcodescanner_camera_PreviewScalingStrategy_Handler")]
            set
            {
                const string signature = "(Lcom/belrivio/barcodescanner/camera/PreviewScalingStrategy;)V";
                if (id_setPreviewScalingStrategy == IntPtr.Zero)
                {
                    id_setPreviewScalingStrategy = JNIEnv.GetMethodID(class_ref, "setPreviewScalingStrategy", signature);
                }

                JValue* args = stackalloc JValue[1];
                // The setter value is wrapped as a JNI object argument for the single parameter.
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setPreviewScalingStrategy, args);
                }
                else
                {
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPreviewScalingStrategy", signature), args);
                }
                // Keeps the strategy wrapper alive until the Java setter has returned, so its
                // reference is not released during the call.
                GC.KeepAlive(value);
            }
        }

        private static Delegate GetGetRotationHandler()
        {
            if (cb_getRotation == null)
            {
                cb_getRotation = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetRotation));
            }
            return cb_getRotation;
        }

        /// <summary>
        /// Java callback for getRotation. It finds the managed wrapper and returns its virtual
        /// Rotation, so a managed override's value reaches Java.
        /// </summary>
        private static int n_GetRotation(IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<DisplayConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Rotation;
        }

        /// <summary>
        /// The rotation to apply to preview box and images, in degrees, clockwise.
        /// </summary>
        /// <returns>
        ///     Rotation in degrees
        /// </returns>
        public virtual int Rotation
        {
            [Register("getRotation", "()I", "GetGetRotationHandler")]
            get
            {
                // Only the method ID is cached. The signature "()I" is repeated inline in both
                // lookups.
                if (id_getRotation == IntPtr.Zero)
                {
                    id_getRotation = JNIEnv.GetMethodID(class_ref, "getRotation", "()I");
                }

                // Uses the same virtual versus nonvirtual choice as the other members, to avoid
                // recursion through a managed override.
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallIntMethod(Handle, id_getRotation);
                }
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRotation", "()I"));
            }
        }

        private static Delegate GetGetViewfinderSizeHandler()
        {
            if (cb_getViewfinderSize == null)
            {
                cb_getViewfinderSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetViewfinderSize));
            }
            return cb_getViewfinderSize;
        }

        private static IntPtr n_GetViewfinderSize(IntPtr jnienv, IntPtr native__this)
        {
            DisplayConfiguration self = GetObject<DisplayConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed ViewfinderSize to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.ViewfinderSize);
        }

        /// <summary>
        /// The size of the viewfinder.
        /// </summary>
        /// <returns>
        ///     Desired viewfinder size
        /// </returns>
        public virtual Size ViewfinderSize
        {
            [Register("getViewfinderSize", "()Lcom/belrivio/barcodescanner/Size;", "GetGetViewfinderSizeHandler")]
            get
            {
                const string signature = "()Lcom/belrivio/barcodescanner/Size;";
                if (id_getViewfinderSize == IntPtr.Zero)
                {
                    id_getViewfinderSize = JNIEnv.GetMethodID(class_ref, "getViewfinderSize", signature);
                }

                IntPtr result;
                if (GetType() == ThresholdType)
                {
                    result = JNIEnv.CallObjectMethod(Handle, id_getViewfinderSize);
                }
                else
                {
                    // Nonvirtual call for managed subclasses. The method ID is looked up on each
                    // such call.
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getViewfinderSize", signature));
                }
                // The wrapper takes over the returned local reference.
                return GetObject<Size>(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetBestPreviewSize_Ljava_util_List_ZHandler()
        {
            if (cb_getBestPreviewSize == null)
            {
                cb_getBestPreviewSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_GetBestPreviewSize_Ljava_util_List_Z));
            }
            return cb_getBestPreviewSize;
        }

        private static IntPtr n_GetBestPreviewSize_Ljava_util_List_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_sizes, bool isPortrait)
        {
            DisplayConfiguration self = GetObject<DisplayConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming list handle is borrowed from the Java caller, so it is wrapped without
            // transferring ownership.
            IList<Size> sizes = JavaList<Size>.FromJniHandle(native_sizes, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a managed override chooses the size that Java receives.
            return JNIEnv.ToLocalJniHandle(self.GetBestPreviewSize(sizes, isPortrait));
        }

        /// <summary>
        /// Pick the best preview size for the given rotation.
        /// </summary>
        /// <param name="supportedPreviewSizes">Supported preview sizes.</param>
        /// <param name="isPortrait"> True if the phone is currently in portrait mode</param>
        [Register("getBestPreviewSize", "(Ljava/util/List;Z)Lcom/belrivio/barcodescanner/Size;", "GetGetBestPreviewSize_Ljava_util_List_ZHandler")]
        public virtual unsafe Size GetBestPreviewSize(IList<Size> supportedPreviewSizes, bool isPortrait)
        {
            const string signature = "(Ljava/util/List;Z)Lcom/belrivio/barcodescanner/Size;";
            if (id_getBestPreviewSize == IntPtr.Zero)
            {
                id_getBestPreviewSize = JNIEnv.GetMethodID(class_ref, "getBestPreviewSize", signature);
            }

            // Turns the managed list into a Java list local reference that this method owns and
            // must free.
            IntPtr nativeSizes = JavaList<Size>.ToLocalJniHandle(supportedPreviewSizes);
            Size bestSize;
            // The try block makes sure the list reference is deleted even if the JNI call or the
            // result wrapping throws.
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(nativeSizes);
                args[1] = new JValue(isPortrait);

                IntPtr result;
                if (GetType() == ThresholdType)
                {
                    result = JNIEnv.CallObjectMethod(Handle, id_getBestPreviewSize, args);
                }
                else
                {
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBestPreviewSize", signature), args);
                }
                // The wrapper takes over the returned local reference.
                bestSize = GetObject<Size>(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the list's local reference on both the normal path and the exception path,
                // so repeated calls do not leak local references.
                JNIEnv.DeleteLocalRef(nativeSizes);
            }
            // Keeps the managed list alive until after the Java call and the cleanup have
            // finished.
            GC.KeepAlive(supportedPreviewSizes);
            return bestSize;
        }

        private static Delegate GetGetDesiredPreviewSize_ZHandler()
        {
            if (cb_getDesiredPreviewSize == null)
            {
                cb_getDesiredPreviewSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, IntPtr>(n_GetDesiredPreviewSize_Z));
            }
            return cb_getDesiredPreviewSize;
        }

        /// <summary>
        /// Java callback for getDesiredPreviewSize. It passes the portrait flag through unchanged
        /// to the virtual managed method.
        /// </summary>
        private static IntPtr n_GetDesiredPreviewSize_Z(IntPtr jnienv, IntPtr native__this, bool isPortrait)
        {
            DisplayConfiguration self = GetObject<DisplayConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.GetDesiredPreviewSize(isPortrait));
        }

        /// <summary>
        /// The preview size that should be requested from the Camera.
        /// </summary>
        /// <param name="isPortrait"> True if the phone is currently in portrait mode</param>
        /// <returns>The desired preview size</returns>
        [Register("getDesiredPreviewSize", "(Z)Lcom/belrivio/barcodescanner/Size;", "GetGetDesiredPreviewSize_ZHandler")]
        public virtual unsafe Size GetDesiredPreviewSize(bool isPortrait)
        {
            const string signature = "(Z)Lcom/belrivio/barcodescanner/Size;";
            if (id_getDesiredPreviewSize == IntPtr.Zero)
            {
                id_getDesiredPreviewSize = JNIEnv.GetMethodID(class_ref, "getDesiredPreviewSize", signature);
            }

            JValue* args = stackalloc JValue[1];
            // The portrait flag is passed as a Java boolean.
            args[0] = new JValue(isPortrait);

            IntPtr result;
            // Virtual call for this exact type, nonvirtual against this Java class for subclasses.
            if (GetType() == ThresholdType)
            {
                result = JNIEnv.CallObjectMethod(Handle, id_getDesiredPreviewSize, args);
            }
            else
            {
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDesiredPreviewSize", signature), args);
            }
            // The wrapper takes over the returned local reference.
            return GetObject<Size>(result, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetScalePreview_Lcom_belrivio_barcodescanner_Size_Handler()
        {
            if (cb_scalePreview == null)
            {
                cb_scalePreview = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_ScalePreview_Lcom_belrivio_barcodescanner_Size_));
            }
            return cb_scalePreview;
        }

        /// <summary>
        /// Java callback for scalePreview. Both the object and the size are borrowed from the Java
        /// caller, and the result goes back as a new local reference.
        /// </summary>
        private static IntPtr n_ScalePreview_Lcom_belrivio_barcodescanner_Size_(IntPtr jnienv, IntPtr native__this, IntPtr native_size)
        {
            DisplayConfiguration self = GetObject<DisplayConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Size size = GetObject<Size>(native_size, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.ScalePreview(size));
        }

        /// <summary>
        /// Calculate the display size required to fit the preview into the viewfinder.
        /// </summary>
        /// <param name="size"></param>
        /// <returns>The scaled and rotated rectangle.</returns>
        [Register("scalePreview", "(Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;", "GetScalePreview_Lcom_belrivio_barcodescanner_Size_Handler")]
        public virtual unsafe Rect ScalePreview(Size size)
        {
            const string signature = "(Lcom/belrivio/barcodescanner/Size;)Landroid/graphics/Rect;";
            if (id_scalePreview == IntPtr.Zero)
            {
                id_scalePreview = JNIEnv.GetMethodID(class_ref, "scalePreview", signature);
            }

            JValue* args = stackalloc JValue[1];
            // Passes the preview size as a JNI object argument.
            args[0] = new JValue(size);

            IntPtr result;
            if (GetType() == ThresholdType)
            {
                result = JNIEnv.CallObjectMethod(Handle, id_scalePreview, args);
            }
            else
            {
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scalePreview", signature), args);
            }
            // The Rect is computed on the Java side from this configuration and the given size.
            // The wrapper takes over the returned local reference.
            Rect scaled = GetObject<Rect>(result, JniHandleOwnership.TransferLocalRef);
            // Keeps the Size wrapper alive until the Java call has returned.
            GC.KeepAlive(size);
            return scaled;
        }
    }
}
