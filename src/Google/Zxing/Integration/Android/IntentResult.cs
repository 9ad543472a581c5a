using System;
using Android.Runtime;

namespace Com.Google.Zxing.Integration.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.integration.android']/class[@name='IntentResult']"
	[global::Android.Runtime.Register ("com/google/zxing/integration/android/IntentResult", DoNotGenerateAcw=true)]
	public sealed class IntentResult : global::Java.Lang.Object {
		internal IntentResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
