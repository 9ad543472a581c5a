/*
 * Exposes a Java barcode-scan integrator to C# by forwarding each member through JNI to the Java
 * object held in Handle. Each member looks up a JNI field or method ID once, caches it in a static
 * IntPtr, and packs its arguments into a stackalloc'd JValue array. It then invokes the Java
 * member and wraps any returned reference in a managed object that takes over the local reference.
 * Virtual members also have a cached delegate and an n_ callback, so Java calls on a managed
 * subclass's Java peer reach the C# override. Those virtual members call Java nonvirtually when
 * the runtime type is a subclass. The Set* methods return an IntentIntegrator from Java, so they
 * can be chained before InitiateScan, and the static ParseActivityResult overloads turn an int and
 * an Intent into an IntentResult.
 */
using System;
using Android.Runtime;

namespace Com.Google.Zxing.Integration.Android {
	[global::Android.Runtime.Register ("com/google/zxing/integration/android/IntentIntegrator", DoNotGenerateAcw=true)]
	public class IntentIntegrator : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java static ALL_CODE_TYPES field. It stays IntPtr.Zero until
		/// AllCodeTypes is first read, and every later read reuses it.
		/// </summary>
		static IntPtr ALL_CODE_TYPES_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass through its ref parameter in class_ref, so the class is
		/// searched by name only on the first read and the stored handle is reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method IDs for the members with no callback handler. Each starts as IntPtr.Zero and is
		/// filled on the first call by GetMethodID or GetStaticMethodID, which is why every use is
		/// preceded by a zero check.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_;
		static IntPtr id_initiateScan;
		static IntPtr id_initiateScan_Ljava_util_Collection_;
		static IntPtr id_parseActivityResult_ILandroid_content_Intent_;
		static IntPtr id_parseActivityResult_IILandroid_content_Intent_;
		static IntPtr id_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_createScanIntent;
		static IntPtr id_forFragment_Landroid_app_Fragment_;
		static IntPtr id_forSupportFragment_Landroidx_fragment_app_Fragment_;
		static IntPtr id_setPrompt_Ljava_lang_String_;
		/// <java-name>
		/// ALL_CODE_TYPES
		/// </java-name>
		[global::Android.Runtime.Register ("ALL_CODE_TYPES")]
		public static global::System.Collections.ICollection AllCodeTypes {
			// Reads the Java static field again on every access, because only the field ID is
			// cached. Each read therefore returns a new JavaCollection wrapper rather than a
			// stored object.
			get
			{
				// The lookup matches both the field name and the descriptor
				// Ljava/util/Collection;, so the Java field must be declared with exactly that
				// type for the ID to resolve.
				if (ALL_CODE_TYPES_jfieldId == IntPtr.Zero)
					ALL_CODE_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_CODE_TYPES", "Ljava/util/Collection;");
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// wrapper, which becomes responsible for releasing it, so the getter leaves no JNI
				// reference for the caller to free.
				return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_CODE_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ONE_D_CODE_TYPES_jfieldId;
		/// <java-name>
		/// ONE_D_CODE_TYPES
		/// </java-name>
		[global::Android.Runtime.Register ("ONE_D_CODE_TYPES")]
		public static global::System.Collections.ICollection OneDCodeTypes {
			// Same lazy field-ID pattern as AllCodeTypes, for ONE_D_CODE_TYPES. The result is a
			// non-generic ICollection, so its elements must be converted to strings before they
			// can go to the ICollection<string> overloads of InitiateScan or
			// SetDesiredBarcodeFormats.
			get
			{
				if (ONE_D_CODE_TYPES_jfieldId == IntPtr.Zero)
					ONE_D_CODE_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONE_D_CODE_TYPES", "Ljava/util/Collection;");
				return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ONE_D_CODE_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRODUCT_CODE_TYPES_jfieldId;
		/// <java-name>
		/// PRODUCT_CODE_TYPES
		/// </java-name>
		[global::Android.Runtime.Register ("PRODUCT_CODE_TYPES")]
		public static global::System.Collections.ICollection ProductCodeTypes {
			// Reads PRODUCT_CODE_TYPES the same way. The three collection properties keep separate
			// field-ID caches, so reading one does not prime the others.
			get
			{
				if (PRODUCT_CODE_TYPES_jfieldId == IntPtr.Zero)
					PRODUCT_CODE_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_CODE_TYPES", "Ljava/util/Collection;");
				return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PRODUCT_CODE_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='CODE_128']"
		[Register ("CODE_128")]
		public const string Code128 = "CODE_128";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='CODE_39']"
		[Register ("CODE_39")]
		public const string Code39 = "CODE_39";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='CODE_93']"
		[Register ("CODE_93")]
		public const string Code93 = "CODE_93";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='DATA_MATRIX']"
		[Register ("DATA_MATRIX")]
		public const string DataMatrix = "DATA_MATRIX";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='EAN_13']"
		[Register ("EAN_13")]
		public const string Ean13 = "EAN_13";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='EAN_8']"
		[Register ("EAN_8")]
		public const string Ean8 = "EAN_8";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='ITF']"
		[Register ("ITF")]
		public const string Itf = "ITF";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='PDF_417']"
		[Register ("PDF_417")]
		public const string Pdf417 = "PDF_417";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='QR_CODE']"
		[Register ("QR_CODE")]
		public const string QrCode = "QR_CODE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='REQUEST_CODE']"
		[Register ("REQUEST_CODE")]
		public const int RequestCode = 49374;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='RSS_14']"
		[Register ("RSS_14")]
		public const string Rss14 = "RSS_14";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='RSS_EXPANDED']"
		[Register ("RSS_EXPANDED")]
		public const string RssExpanded = "RSS_EXPANDED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='UPC_A']"
		[Register ("UPC_A")]
		public const string UpcA = "UPC_A";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/field[@name='UPC_E']"
		[Register ("UPC_E")]
		public const string UpcE = "UPC_E";

		/// <summary>
		/// JNI class reference for the Java IntentIntegrator. Every ID lookup and every static call
		/// here goes through it, and FindClass keeps its result in java_class_handle so that only
		/// the first read searches by name.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/zxing/integration/android/IntentIntegrator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the nonvirtual branches call when the
		/// managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each virtual member compares this with GetType(). When they are equal, the object is a
		/// plain IntentIntegrator and an ordinary virtual JNI call is made. When they differ, the
		/// object is a managed subclass and the Java implementation on ThresholdClass is called
		/// nonvirtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IntentIntegrator); }
		}

		/// <summary>
		/// Builds a managed object around a Java reference that already exists instead of creating
		/// a new Java object. The transfer argument says whether this wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected IntentIntegrator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/constructor[@name='IntentIntegrator' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe IntentIntegrator (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this managed object, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue carries the Activity argument. Because it is stackalloc'd, it lives only
			// for this constructor call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from GetType() instead of
			// class_ref. The new instance is then of the subclass's Java peer, so Java-side calls
			// to overridden virtual methods come back to the C# overrides.
			if (GetType () != typeof (IntentIntegrator)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and SetHandle binds it.
				// FinishCreateInstance then runs the Java constructor with the Activity, so the
				// handle is already bound before the constructor body runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
				return;
			}

			// Plain IntentIntegrator path. It looks up the Java constructor (Activity) once under
			// the name <init> and caches its ID for every later instance.
			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
			// Keeps the Activity wrapper reachable until the Java constructor has used its handle,
			// so the wrapper cannot be collected partway through the call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for calls from Java into getCaptureActivity. The handler below builds it
		/// once and returns the same delegate afterwards.
		/// </summary>
		static global::System.Delegate cb_getCaptureActivity;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on CaptureActivity. The runtime
		/// uses it to connect Java's getCaptureActivity on a managed subclass's peer to
		/// n_GetCaptureActivity. No C# code here calls it directly.
		/// </summary>
		static global::System.Delegate GetGetCaptureActivityHandler ()
		{
			if (cb_getCaptureActivity == null)
				cb_getCaptureActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaptureActivity);
			return cb_getCaptureActivity;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for native__this without taking
		/// ownership of that reference, reads the possibly overridden CaptureActivity, and returns
		/// a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetCaptureActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CaptureActivity);
		}
#pragma warning restore 0169

		static IntPtr id_getCaptureActivity;
		public virtual unsafe global::Java.Lang.Class CaptureActivity {
			[global::Android.Runtime.Register ("getCaptureActivity", "()Ljava/lang/Class;", "GetGetCaptureActivityHandler")]
			get {
				// The cached ID is used only on the virtual branch. The nonvirtual branch calls
				// GetMethodID against ThresholdClass on every call instead.
				if (id_getCaptureActivity == IntPtr.Zero)
					id_getCaptureActivity = JNIEnv.GetMethodID (class_ref, "getCaptureActivity", "()Ljava/lang/Class;");
				// Example: a class MyIntegrator derived from IntentIntegrator overrides
				// CaptureActivity and calls base.CaptureActivity. GetType() is MyIntegrator, so
				// the else branch runs Java's own getCaptureActivity. A virtual call would instead
				// reach the subclass's Java peer, enter n_GetCaptureActivity and recurse into the
				// override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getCaptureActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCaptureActivity", "()Ljava/lang/Class;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDefaultCaptureActivity. It is created
		/// on first request by the handler below.
		/// </summary>
		static global::System.Delegate cb_getDefaultCaptureActivity;
#pragma warning disable 0169
		static global::System.Delegate GetGetDefaultCaptureActivityHandler ()
		{
			if (cb_getDefaultCaptureActivity == null)
				cb_getDefaultCaptureActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultCaptureActivity);
			return cb_getDefaultCaptureActivity;
		}

		/// <summary>
		/// Lets Java calls of getDefaultCaptureActivity on a subclass's peer reach a C# override,
		/// even though the property is protected on the managed side.
		/// </summary>
		static IntPtr n_GetDefaultCaptureActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultCaptureActivity);
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultCaptureActivity;
		/// <summary>
		/// Protected, so only subclasses read it from C#. It uses the same threshold dispatch as
		/// CaptureActivity but has its own cached method ID.
		/// </summary>
		protected virtual unsafe global::Java.Lang.Class DefaultCaptureActivity {
			[global::Android.Runtime.Register ("getDefaultCaptureActivity", "()Ljava/lang/Class;", "GetGetDefaultCaptureActivityHandler")]
			get {
				// Cached separately from id_getCaptureActivity because the two Java methods have
				// different names, even though their descriptors are identical.
				if (id_getDefaultCaptureActivity == IntPtr.Zero)
					id_getDefaultCaptureActivity = JNIEnv.GetMethodID (class_ref, "getDefaultCaptureActivity", "()Ljava/lang/Class;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getDefaultCaptureActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultCaptureActivity", "()Ljava/lang/Class;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getMoreExtras;
#pragma warning disable 0169
		static global::System.Delegate GetGetMoreExtrasHandler ()
		{
			if (cb_getMoreExtras == null)
				cb_getMoreExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMoreExtras);
			return cb_getMoreExtras;
		}

		/// <summary>
		/// Java-side entry for getMoreExtras on a managed subclass's peer.
		/// </summary>
		static IntPtr n_GetMoreExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<string, object>.ToLocalJniHandle turns the dictionary returned by the
			// override into a java.util.Map local reference for the Java caller.
			return global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (__this.MoreExtras);
		}
#pragma warning restore 0169

		static IntPtr id_getMoreExtras;
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, object> MoreExtras {
			[global::Android.Runtime.Register ("getMoreExtras", "()Ljava/util/Map;", "GetGetMoreExtrasHandler")]
			get {
				if (id_getMoreExtras == IntPtr.Zero)
					id_getMoreExtras = JNIEnv.GetMethodID (class_ref, "getMoreExtras", "()Ljava/util/Map;");
				// The Map returned by Java is wrapped in a JavaDictionary that owns the local
				// reference, so the caller gets the Java map's entries through an IDictionary
				// view.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMoreExtras), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMoreExtras", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='addExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/zxing/integration/android/IntentIntegrator;", "")]
		public unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator AddExtra (string p0, global::Java.Lang.Object p1)
		{
			// Non-virtual binding with an empty handler name. It always calls addExtra virtually
			// on the Java object, and Java calls to addExtra never reach C# code.
			if (id_addExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/zxing/integration/android/IntentIntegrator;");
			// The key becomes a new Java string local reference that this method owns and deletes
			// after the call. The value p1 is passed by its existing handle and is only kept
			// alive.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The integrator returned by Java is resolved through GetObject and takes over the
			// returned local reference.
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			// Freed only after the call returns, because Java reads the key string during
			// addExtra.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate that lets Java reach a C# override of CreateScanIntent.
		/// </summary>
		static global::System.Delegate cb_createScanIntent;
#pragma warning disable 0169
		static global::System.Delegate GetCreateScanIntentHandler ()
		{
			if (cb_createScanIntent == null)
				cb_createScanIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateScanIntent);
			return cb_createScanIntent;
		}

		/// <summary>
		/// Returns a new local reference to the Intent produced by the managed override, for the
		/// Java caller.
		/// </summary>
		static IntPtr n_CreateScanIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateScanIntent ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='createScanIntent' and count(parameter)=0]"
		[Register ("createScanIntent", "()Landroid/content/Intent;", "GetCreateScanIntentHandler")]
		public virtual unsafe global::Android.Content.Intent CreateScanIntent ()
		{
			// Virtual and overridable. A subclass may return a different Intent, and Java callers
			// of createScanIntent on the subclass's peer reach that override through
			// n_CreateScanIntent.
			if (id_createScanIntent == IntPtr.Zero)
				id_createScanIntent = JNIEnv.GetMethodID (class_ref, "createScanIntent", "()Landroid/content/Intent;");
			// Example: in a subclass whose override calls base.CreateScanIntent(), GetType()
			// differs from ThresholdType, so Java's own createScanIntent runs and the override is
			// not re-entered.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_createScanIntent), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createScanIntent", "()Landroid/content/Intent;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='forFragment' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
		[Register ("forFragment", "(Landroid/app/Fragment;)Lcom/google/zxing/integration/android/IntentIntegrator;", "")]
		public static unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator ForFragment (global::Android.App.Fragment p0)
		{
			// Static factory. It uses GetStaticMethodID and CallStaticObjectMethod on class_ref,
			// so no instance Handle is involved and no threshold branch is needed.
			if (id_forFragment_Landroid_app_Fragment_ == IntPtr.Zero)
				id_forFragment_Landroid_app_Fragment_ = JNIEnv.GetStaticMethodID (class_ref, "forFragment", "(Landroid/app/Fragment;)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_forFragment_Landroid_app_Fragment_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Fragment wrapper reachable until Java has used its handle during
			// forFragment.
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='forSupportFragment' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.Fragment']]"
		[Register ("forSupportFragment", "(Landroidx/fragment/app/Fragment;)Lcom/google/zxing/integration/android/IntentIntegrator;", "")]
		public static unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator ForSupportFragment (global::AndroidX.Fragment.App.Fragment p0)
		{
			// Like ForFragment but takes an AndroidX Fragment. The two factories have distinct JNI
			// descriptors and separate cached IDs, so one lookup never serves the other.
			if (id_forSupportFragment_Landroidx_fragment_app_Fragment_ == IntPtr.Zero)
				id_forSupportFragment_Landroidx_fragment_app_Fragment_ = JNIEnv.GetStaticMethodID (class_ref, "forSupportFragment", "(Landroidx/fragment/app/Fragment;)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_forSupportFragment_Landroidx_fragment_app_Fragment_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='initiateScan' and count(parameter)=0]"
		[Register ("initiateScan", "()V", "")]
		public unsafe void InitiateScan ()
		{
			// Calls initiateScan with no arguments and no threshold branch. Because it is not
			// virtual, a managed subclass cannot override it.
			if (id_initiateScan == IntPtr.Zero)
				id_initiateScan = JNIEnv.GetMethodID (class_ref, "initiateScan", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_initiateScan);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='initiateScan' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("initiateScan", "(Ljava/util/Collection;)V", "")]
		public unsafe void InitiateScan (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_initiateScan_Ljava_util_Collection_ == IntPtr.Zero)
				id_initiateScan_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "initiateScan", "(Ljava/util/Collection;)V");
			// Converts the managed collection to a java.util.Collection local reference. The
			// try/finally deletes that reference and keeps p0 alive even if the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_initiateScan_Ljava_util_Collection_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='parseActivityResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[Register ("parseActivityResult", "(ILandroid/content/Intent;)Lcom/google/zxing/integration/android/IntentResult;", "")]
		public static unsafe global::Com.Google.Zxing.Integration.Android.IntentResult ParseActivityResult (int p0, global::Android.Content.Intent p1)
		{
			// The two static overloads differ only in arity, with descriptors
			// (ILandroid/content/Intent;) and (IILandroid/content/Intent;), and each caches its
			// own method ID. The ints are passed unchanged by value.
			if (id_parseActivityResult_ILandroid_content_Intent_ == IntPtr.Zero)
				id_parseActivityResult_ILandroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "parseActivityResult", "(ILandroid/content/Intent;)Lcom/google/zxing/integration/android/IntentResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The IntentResult wrapper takes the returned local reference. p1 is kept alive until
			// Java has finished reading the Intent.
			global::Com.Google.Zxing.Integration.Android.IntentResult __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseActivityResult_ILandroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='parseActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("parseActivityResult", "(IILandroid/content/Intent;)Lcom/google/zxing/integration/android/IntentResult;", "")]
		public static unsafe global::Com.Google.Zxing.Integration.Android.IntentResult ParseActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			// Three-argument form. It looks up a separate static method ID and passes p0 and p1 in
			// that order before the Intent.
			if (id_parseActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_parseActivityResult_IILandroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "parseActivityResult", "(IILandroid/content/Intent;)Lcom/google/zxing/integration/android/IntentResult;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same wrapping and ownership as the two-argument overload. Only the Intent needs
			// KeepAlive, because the ints are copied into the JValues.
			global::Com.Google.Zxing.Integration.Android.IntentResult __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseActivityResult_IILandroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setBarcodeImageEnabled.
		/// </summary>
		static global::System.Delegate cb_setBarcodeImageEnabled_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetBarcodeImageEnabled_ZHandler ()
		{
			if (cb_setBarcodeImageEnabled_Z == null)
				cb_setBarcodeImageEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetBarcodeImageEnabled_Z);
			return cb_setBarcodeImageEnabled_Z;
		}

		/// <summary>
		/// Receives the flag already as a C# bool, calls the possibly overridden setter, and
		/// returns the integrator it produces as a new local reference.
		/// </summary>
		static IntPtr n_SetBarcodeImageEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBarcodeImageEnabled (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setBarcodeImageEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setBarcodeImageEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBarcodeImageEnabled", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetBarcodeImageEnabled_ZHandler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetBarcodeImageEnabled (bool p0)
		{
			// The flag travels in a single JValue. The integrator Java returns is wrapped and
			// handed back, which lets setter calls be chained.
			if (id_setBarcodeImageEnabled_Z == IntPtr.Zero)
				id_setBarcodeImageEnabled_Z = JNIEnv.GetMethodID (class_ref, "setBarcodeImageEnabled", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setBarcodeImageEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarcodeImageEnabled", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setBeepEnabled.
		/// </summary>
		static global::System.Delegate cb_setBeepEnabled_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetBeepEnabled_ZHandler ()
		{
			if (cb_setBeepEnabled_Z == null)
				cb_setBeepEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetBeepEnabled_Z);
			return cb_setBeepEnabled_Z;
		}

		static IntPtr n_SetBeepEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBeepEnabled (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setBeepEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setBeepEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBeepEnabled", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetBeepEnabled_ZHandler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetBeepEnabled (bool p0)
		{
			// Same single-bool pattern as SetBarcodeImageEnabled, with its own method ID and the
			// same threshold dispatch for subclasses.
			if (id_setBeepEnabled_Z == IntPtr.Zero)
				id_setBeepEnabled_Z = JNIEnv.GetMethodID (class_ref, "setBeepEnabled", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setBeepEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBeepEnabled", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setCameraId.
		/// </summary>
		static global::System.Delegate cb_setCameraId_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetCameraId_IHandler ()
		{
			if (cb_setCameraId_I == null)
				cb_setCameraId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCameraId_I);
			return cb_setCameraId_I;
		}

		static IntPtr n_SetCameraId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCameraId (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setCameraId_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setCameraId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCameraId", "(I)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetCameraId_IHandler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetCameraId (int p0)
		{
			// The int is not range-checked here, so every value, including negatives, reaches Java
			// unchanged.
			if (id_setCameraId_I == IntPtr.Zero)
				id_setCameraId_I = JNIEnv.GetMethodID (class_ref, "setCameraId", "(I)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setCameraId_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraId", "(I)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setCaptureActivity.
		/// </summary>
		static global::System.Delegate cb_setCaptureActivity_Ljava_lang_Class_;
#pragma warning disable 0169
		static global::System.Delegate GetSetCaptureActivity_Ljava_lang_Class_Handler ()
		{
			if (cb_setCaptureActivity_Ljava_lang_Class_ == null)
				cb_setCaptureActivity_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCaptureActivity_Ljava_lang_Class_);
			return cb_setCaptureActivity_Ljava_lang_Class_;
		}

		static IntPtr n_SetCaptureActivity_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Class reference without owning it, because the argument reference
			// still belongs to the Java caller during the callback.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCaptureActivity (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setCaptureActivity_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setCaptureActivity' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("setCaptureActivity", "(Ljava/lang/Class;)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetCaptureActivity_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetCaptureActivity (global::Java.Lang.Class p0)
		{
			// Setter paired with the CaptureActivity getter. It passes a Java Class object by
			// handle.
			if (id_setCaptureActivity_Ljava_lang_Class_ == IntPtr.Zero)
				id_setCaptureActivity_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setCaptureActivity", "(Ljava/lang/Class;)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result goes into __ret instead of being returned from each branch, so
			// GC.KeepAlive(p0) runs after the Java call on both paths.
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setCaptureActivity_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaptureActivity", "(Ljava/lang/Class;)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the array overload of
		/// setDesiredBarcodeFormats.
		/// </summary>
		static global::System.Delegate cb_setDesiredBarcodeFormats_arrayLjava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetDesiredBarcodeFormats_arrayLjava_lang_String_Handler ()
		{
			if (cb_setDesiredBarcodeFormats_arrayLjava_lang_String_ == null)
				cb_setDesiredBarcodeFormats_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDesiredBarcodeFormats_arrayLjava_lang_String_);
			return cb_setDesiredBarcodeFormats_arrayLjava_lang_String_;
		}

		static IntPtr n_SetDesiredBarcodeFormats_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a new managed array without taking ownership
			// of native_p0.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDesiredBarcodeFormats (p0));
			// Writes the managed elements back into the Java array after the override runs, so
			// changes the override made are visible to the Java caller. The step is skipped when
			// the array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setDesiredBarcodeFormats_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setDesiredBarcodeFormats' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("setDesiredBarcodeFormats", "([Ljava/lang/String;)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetDesiredBarcodeFormats_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetDesiredBarcodeFormats (params string[] p0)
		{
			if (id_setDesiredBarcodeFormats_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setDesiredBarcodeFormats_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDesiredBarcodeFormats", "([Ljava/lang/String;)Lcom/google/zxing/integration/android/IntentIntegrator;");
			// NewArray copies p0 into a new Java array local reference. Example:
			// SetDesiredBarcodeFormats(QrCode, Ean13) builds a two-element Java String[] holding
			// those two strings.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setDesiredBarcodeFormats_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDesiredBarcodeFormats", "([Ljava/lang/String;)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
			// Copies the Java array back into p0 after the call, so element changes made on the
			// Java side appear in the caller's array. Skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (native_p0, p0);
			// The Java array is deleted only after the copy-back, since CopyArray reads from
			// native_p0.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the Collection overload.
		/// </summary>
		static global::System.Delegate cb_setDesiredBarcodeFormats_Ljava_util_Collection_;
#pragma warning disable 0169
		static global::System.Delegate GetSetDesiredBarcodeFormats_Ljava_util_Collection_Handler ()
		{
			if (cb_setDesiredBarcodeFormats_Ljava_util_Collection_ == null)
				cb_setDesiredBarcodeFormats_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDesiredBarcodeFormats_Ljava_util_Collection_);
			return cb_setDesiredBarcodeFormats_Ljava_util_Collection_;
		}

		static IntPtr n_SetDesiredBarcodeFormats_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Collection in a JavaCollection<string> view without taking ownership
			// of the callback argument.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDesiredBarcodeFormats (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setDesiredBarcodeFormats_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setDesiredBarcodeFormats' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("setDesiredBarcodeFormats", "(Ljava/util/Collection;)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetDesiredBarcodeFormats_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetDesiredBarcodeFormats (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_setDesiredBarcodeFormats_Ljava_util_Collection_ == IntPtr.Zero)
				id_setDesiredBarcodeFormats_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "setDesiredBarcodeFormats", "(Ljava/util/Collection;)Lcom/google/zxing/integration/android/IntentIntegrator;");
			// Unlike the array overload, nothing is copied back here. The local collection
			// reference is deleted once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setDesiredBarcodeFormats_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDesiredBarcodeFormats", "(Ljava/util/Collection;)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setOrientationLocked.
		/// </summary>
		static global::System.Delegate cb_setOrientationLocked_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetOrientationLocked_ZHandler ()
		{
			if (cb_setOrientationLocked_Z == null)
				cb_setOrientationLocked_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOrientationLocked_Z);
			return cb_setOrientationLocked_Z;
		}

		static IntPtr n_SetOrientationLocked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOrientationLocked (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setOrientationLocked_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setOrientationLocked' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOrientationLocked", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetOrientationLocked_ZHandler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetOrientationLocked (bool p0)
		{
			// Same single-bool setter pattern as SetBeepEnabled, with its own cached method ID.
			if (id_setOrientationLocked_Z == IntPtr.Zero)
				id_setOrientationLocked_Z = JNIEnv.GetMethodID (class_ref, "setOrientationLocked", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setOrientationLocked_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrientationLocked", "(Z)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setPrompt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPrompt", "(Ljava/lang/String;)Lcom/google/zxing/integration/android/IntentIntegrator;", "")]
		public unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetPrompt (string p0)
		{
			// Non-virtual, and uses a try/finally so the Java string made from p0 is deleted even
			// if the call throws. No KeepAlive is needed, because only a converted string is
			// passed.
			if (id_setPrompt_Ljava_lang_String_ == IntPtr.Zero)
				id_setPrompt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPrompt", "(Ljava/lang/String;)Lcom/google/zxing/integration/android/IntentIntegrator;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setPrompt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setRequestCode.
		/// </summary>
		static global::System.Delegate cb_setRequestCode_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetRequestCode_IHandler ()
		{
			if (cb_setRequestCode_I == null)
				cb_setRequestCode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRequestCode_I);
			return cb_setRequestCode_I;
		}

		static IntPtr n_SetRequestCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRequestCode (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setRequestCode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setRequestCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRequestCode", "(I)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetRequestCode_IHandler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetRequestCode (int p0)
		{
			// The int passes through unchanged. RequestCode is a C# const, so its value is
			// compiled into the calling code rather than read from the Java field.
			if (id_setRequestCode_I == IntPtr.Zero)
				id_setRequestCode_I = JNIEnv.GetMethodID (class_ref, "setRequestCode", "(I)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setRequestCode_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestCode", "(I)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setTimeout.
		/// </summary>
		static global::System.Delegate cb_setTimeout_J;
#pragma warning disable 0169
		static global::System.Delegate GetSetTimeout_JHandler ()
		{
			if (cb_setTimeout_J == null)
				cb_setTimeout_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetTimeout_J);
			return cb_setTimeout_J;
		}

		/// <summary>
		/// The value arrives as a 64-bit long, matching J in the JNI descriptor, and is forwarded
		/// to the possibly overridden SetTimeout.
		/// </summary>
		static IntPtr n_SetTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTimeout (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setTimeout_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setTimeout", "(J)Lcom/google/zxing/integration/android/IntentIntegrator;", "GetSetTimeout_JHandler")]
		public virtual unsafe global::Com.Google.Zxing.Integration.Android.IntentIntegrator SetTimeout (long p0)
		{
			// The long is packed into a single JValue. No conversion or range check happens here.
			if (id_setTimeout_J == IntPtr.Zero)
				id_setTimeout_J = JNIEnv.GetMethodID (class_ref, "setTimeout", "(J)Lcom/google/zxing/integration/android/IntentIntegrator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallObjectMethod (Handle, id_setTimeout_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeout", "(J)Lcom/google/zxing/integration/android/IntentIntegrator;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached Action delegate, because startActivity returns void and the callback returns
		/// nothing to Java.
		/// </summary>
		static global::System.Delegate cb_startActivity_Landroid_content_Intent_;
#pragma warning disable 0169
		static global::System.Delegate GetStartActivity_Landroid_content_Intent_Handler ()
		{
			if (cb_startActivity_Landroid_content_Intent_ == null)
				cb_startActivity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartActivity_Landroid_content_Intent_);
			return cb_startActivity_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the Intent argument without ownership and calls the protected override. Nothing is
		/// returned.
		/// </summary>
		static void n_StartActivity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartActivity (p0);
		}
#pragma warning restore 0169

		static IntPtr id_startActivity_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='startActivity' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("startActivity", "(Landroid/content/Intent;)V", "GetStartActivity_Landroid_content_Intent_Handler")]
		protected virtual unsafe void StartActivity (global::Android.Content.Intent p0)
		{
			// Protected and overridable. Java callers of startActivity on a subclass's peer reach
			// the C# override through n_StartActivity_Landroid_content_Intent_.
			if (id_startActivity_Landroid_content_Intent_ == IntPtr.Zero)
				id_startActivity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "startActivity", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivity_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startActivity", "(Landroid/content/Intent;)V"), __args);
			// Keeps the Intent wrapper alive until Java has finished with it on either branch.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached Action delegate for the two-argument void callback.
		/// </summary>
		static global::System.Delegate cb_startActivityForResult_Landroid_content_Intent_I;
#pragma warning disable 0169
		static global::System.Delegate GetStartActivityForResult_Landroid_content_Intent_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_content_Intent_I == null)
				cb_startActivityForResult_Landroid_content_Intent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartActivityForResult_Landroid_content_Intent_I);
			return cb_startActivityForResult_Landroid_content_Intent_I;
		}

		/// <summary>
		/// Passes the Intent and the int straight to the managed override. Only the Intent needs
		/// wrapping.
		/// </summary>
		static void n_StartActivityForResult_Landroid_content_Intent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Google.Zxing.Integration.Android.IntentIntegrator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Zxing.Integration.Android.IntentIntegrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_startActivityForResult_Landroid_content_Intent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentIntegrator']/method[@name='startActivityForResult' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int']]"
		[Register ("startActivityForResult", "(Landroid/content/Intent;I)V", "GetStartActivityForResult_Landroid_content_Intent_IHandler")]
		protected virtual unsafe void StartActivityForResult (global::Android.Content.Intent p0, int p1)
		{
			// Passes the Intent and the int unchanged. A subclass that overrides this method and
			// calls base reaches Java's own startActivityForResult through the nonvirtual branch.
			if (id_startActivityForResult_Landroid_content_Intent_I == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_I = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivityForResult_Landroid_content_Intent_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startActivityForResult", "(Landroid/content/Intent;I)V"), __args);
			// Keeps the Intent wrapper reachable until the Java call has returned.
			GC.KeepAlive (p0);
		}

	}
}
