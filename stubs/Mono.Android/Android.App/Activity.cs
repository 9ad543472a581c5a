// Stand-in: binding-style wrapper of the android.app.Activity stand-in in stubs/android: an activity
// that records the intents it is asked to start, with (stand-in only) readers of what it recorded.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : global::Android.Content.Context {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/app/Activity", ref java_class_handle);
		static IntPtr id_ctor, id_getStartedCount, id_getLastStartedIntent, id_getLastRequestCode, id_getLastStartedFrom;

		// Android.App.Result.Ok and .Canceled in Mono.Android; plain ints under Java's names here.
		[Register ("RESULT_OK")]
		public const int ResultOk = -1;
		[Register ("RESULT_CANCELED")]
		public const int ResultCanceled = 0;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Activity);

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (GetType () != typeof (Activity)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>Stand-in only: how many intents this activity (or its fragments) was asked to start.</summary>
		public int StartedCount {
			[Register ("getStartedCount", "()I", "")]
			get {
				if (id_getStartedCount == IntPtr.Zero)
					id_getStartedCount = JNIEnv.GetMethodID (class_ref, "getStartedCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStartedCount);
			}
		}

		/// <summary>Stand-in only: the last intent asked to start, or null when none was.</summary>
		public global::Android.Content.Intent? LastStartedIntent {
			[Register ("getLastStartedIntent", "()Landroid/content/Intent;", "")]
			get {
				if (id_getLastStartedIntent == IntPtr.Zero)
					id_getLastStartedIntent = JNIEnv.GetMethodID (class_ref, "getLastStartedIntent", "()Landroid/content/Intent;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_getLastStartedIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Stand-in only: the request code of the last start (-1 for startActivity).</summary>
		public int LastRequestCode {
			[Register ("getLastRequestCode", "()I", "")]
			get {
				if (id_getLastRequestCode == IntPtr.Zero)
					id_getLastRequestCode = JNIEnv.GetMethodID (class_ref, "getLastRequestCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLastRequestCode);
			}
		}

		/// <summary>Stand-in only: who asked for the last start: this activity, or the fragment that did.</summary>
		public global::Java.Lang.Object? LastStartedFrom {
			[Register ("getLastStartedFrom", "()Ljava/lang/Object;", "")]
			get {
				if (id_getLastStartedFrom == IntPtr.Zero)
					id_getLastStartedFrom = JNIEnv.GetMethodID (class_ref, "getLastStartedFrom", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getLastStartedFrom), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
