/*
 * Checks the builder that turns scan options into an intent for the capture activity and starts it
 * from an activity or an attached fragment with a request code. It also parses the result intent
 * back into a scan result. Options left unset add no extra, extra values keep their types, and
 * desired formats override a formats extra. The format collections are checked for nesting, and
 * the constants are compared with the Java side through JNI.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Google.Zxing.Client.Android;
using Com.Google.Zxing.Integration.Android;
using Scan = Com.Google.Zxing.Client.Android.Intents.Scan;

public class IntentIntegratorTests {
	/// <summary>
	/// The default component class name of the scan intent, used whenever no other capture activity
	/// is set.
	/// </summary>
	const string Capture = "com.belrivio.barcodescanner.CaptureActivity";

	[Fact]
	public void ScanIntentCarriesTheOptionsSet ()
	{
		// Each setter returns the integrator, so options chain. AddExtra and the MoreExtras
		// indexer fill the same collection, and CreateScanIntent reads it.
		var integrator = new IntentIntegrator (new Activity ())
			.SetPrompt ("Point at a code").SetCameraId (1).SetBeepEnabled (false).SetBarcodeImageEnabled (true)
			.SetTimeout (8000).SetOrientationLocked (false).SetDesiredBarcodeFormats (IntentIntegrator.QrCode, IntentIntegrator.Ean13)
			.AddExtra (Scan.CharacterSet, new Java.Lang.String ("UTF-8"));
		integrator.MoreExtras [Scan.ScanType] = Scan.MixedScan;

		var intent = integrator.CreateScanIntent ();
		Assert.Equal (Scan.Action, intent.Action);
		Assert.Equal (Capture, intent.ComponentClassName);
		Assert.Equal (0x04000000 | 0x00080000, intent.Flags); // CLEAR_TOP | NEW_DOCUMENT
		// Formats are joined with commas in the order they were given.
		Assert.Equal ("QR_CODE,EAN_13", intent.GetStringExtra (Scan.Formats));
		Assert.Equal ("Point at a code", intent.GetStringExtra (Scan.PromptMessage));
		Assert.Equal (1, intent.GetIntExtra (Scan.CameraId, -1));
		Assert.False (intent.GetBooleanExtra (Scan.BeepEnabled, true));
		Assert.True (intent.GetBooleanExtra (Scan.BarcodeImageEnabled, false));
		Assert.Equal (8000L, intent.GetLongExtra (Scan.Timeout, 0));
		// A false orientation lock is still written as an extra. A null prompt, camera -1 or
		// timeout 0, by contrast, leave their extras out.
		Assert.True (intent.HasExtra (Scan.OrientationLocked));
		Assert.False (intent.GetBooleanExtra (Scan.OrientationLocked, true));
		Assert.Equal ("UTF-8", intent.GetStringExtra (Scan.CharacterSet));
		Assert.Equal (Scan.MixedScan, intent.GetIntExtra (Scan.ScanType, -1));

		Assert.Equal (Capture, integrator.CaptureActivity.Name);
		// Another class replaces the component, and null brings back the default.
		integrator.SetCaptureActivity (Java.Lang.Class.ForName ("android.app.Activity"));
		Assert.Equal ("android.app.Activity", integrator.CreateScanIntent ().ComponentClassName);
		integrator.SetCaptureActivity (null);
		Assert.Equal (Capture, integrator.CreateScanIntent ().ComponentClassName);
	}

	[Fact]
	public void ExtrasKeepTheirTypeAndUnsetOptionsLeaveNone ()
	{
		var integrator = new IntentIntegrator (new Activity ()).SetPrompt ("p").SetCameraId (0).SetTimeout (5);
		// A long stays a long and a byte array stays a byte array in the intent, while a Java
		// class object is read back as its string form.
		integrator.MoreExtras ["long"] = 7L;
		integrator.MoreExtras ["bytes"] = new byte [] { 1, 255 };
		integrator.AddExtra ("class", Java.Lang.Class.ForName ("android.app.Activity"));
		integrator.AddExtra (Scan.Formats, new Java.Lang.String ("AZTEC")).SetDesiredBarcodeFormats (IntentIntegrator.UpcA);
		var intent = integrator.CreateScanIntent ();
		Assert.Equal (0, intent.GetIntExtra (Scan.CameraId, -1));
		Assert.Equal (7L, intent.GetLongExtra ("long", 0));
		Assert.Equal (new byte [] { 1, 255 }, intent.GetByteArrayExtra ("bytes"));
		Assert.Equal ("class android.app.Activity", intent.GetStringExtra ("class"));
		Assert.Equal ("UPC_A", intent.GetStringExtra (Scan.Formats)); // the desired formats win

		// Every option is reset to its unset value. AddExtra with null drops that key from
		// MoreExtras, leaving the three other keys in insertion order.
		integrator.SetPrompt (null).SetCameraId (-1).SetTimeout (0).SetDesiredBarcodeFormats (new List<string> ());
		integrator.AddExtra (Scan.Formats, null);
		intent = integrator.CreateScanIntent ();
		foreach (var key in new [] { Scan.PromptMessage, Scan.CameraId, Scan.Timeout, Scan.Formats })
			Assert.False (intent.HasExtra (key), key);
		Assert.Equal (new [] { "long", "bytes", "class" }, integrator.MoreExtras.Keys);
	}

	[Fact]
	public void InitiateScanStartsTheScanFromTheActivityWithTheRequestCode ()
	{
		var activity = new Activity ();
		var integrator = new IntentIntegrator (activity);
		integrator.InitiateScan ();
		Assert.Equal (1, activity.StartedCount);
		Assert.Same (activity, activity.LastStartedFrom);
		Assert.Equal (IntentIntegrator.RequestCode, activity.LastRequestCode);
		Assert.Equal (Capture, activity.LastStartedIntent!.ComponentClassName);
		// With no formats given, no formats extra is written at all.
		Assert.False (activity.LastStartedIntent.HasExtra (Scan.Formats));

		integrator.InitiateScan (new [] { IntentIntegrator.QrCode, IntentIntegrator.DataMatrix });
		Assert.Equal ("QR_CODE,DATA_MATRIX", activity.LastStartedIntent!.GetStringExtra (Scan.Formats));
		integrator.SetRequestCode (7).InitiateScan (); // the formats stay set
		Assert.Equal (7, activity.LastRequestCode);
		Assert.Equal ("QR_CODE,DATA_MATRIX", activity.LastStartedIntent!.GetStringExtra (Scan.Formats));
		// Null clears the stored formats. By this point four scans have been started from the same
		// activity.
		integrator.InitiateScan (null);
		Assert.False (activity.LastStartedIntent!.HasExtra (Scan.Formats));
		Assert.Equal (4, activity.StartedCount);
		integrator.InitiateScan (IntentIntegrator.AllCodeTypes.Cast<string> ().ToList ()); // every format: the same as none
		Assert.False (activity.LastStartedIntent!.HasExtra (Scan.Formats));

		// 0x10000 is 65536, the first value past 16 bits, and it is refused; so is a null
		// activity.
		var thrown = Assert.IsAssignableFrom<Java.Lang.Throwable> (Record.Exception (() => integrator.SetRequestCode (0x10000)));
		Assert.Equal ("java.lang.IllegalArgumentException", thrown.Class.Name);
		thrown = Assert.IsAssignableFrom<Java.Lang.Throwable> (Record.Exception (() => new IntentIntegrator (null!)));
		Assert.Equal ("java.lang.IllegalArgumentException", thrown.Class.Name);
	}

	[Fact]
	public void FragmentsStartTheScanThemselvesAndMustBeAttached ()
	{
		var activity = new Activity ();
		var fragment = new Android.App.Fragment ();
		var support = new AndroidX.Fragment.App.Fragment ();
		// Either kind of fragment throws IllegalStateException while it is not attached to an
		// activity.
		foreach (var unattached in new System.Action [] { () => IntentIntegrator.ForFragment (fragment), () => IntentIntegrator.ForSupportFragment (support) }) {
			var thrown = Assert.IsAssignableFrom<Java.Lang.Throwable> (Record.Exception (unattached));
			Assert.Equal ("java.lang.IllegalStateException", thrown.Class.Name);
		}
		fragment.AttachTo (activity);
		support.AttachTo (activity);

		IntentIntegrator.ForFragment (fragment).SetPrompt ("f").InitiateScan ();
		// The scan starts from the fragment itself, not from its activity, with the default
		// request code. The activity's counter records both fragment starts.
		Assert.Same (fragment, activity.LastStartedFrom);
		Assert.Equal (IntentIntegrator.RequestCode, activity.LastRequestCode);
		Assert.Equal ("f", activity.LastStartedIntent!.GetStringExtra (Scan.PromptMessage));

		IntentIntegrator.ForSupportFragment (support).InitiateScan (new [] { IntentIntegrator.Code128 });
		Assert.Same (support, activity.LastStartedFrom);
		Assert.Equal (IntentIntegrator.RequestCode, activity.LastRequestCode);
		Assert.Equal ("CODE_128", activity.LastStartedIntent!.GetStringExtra (Scan.Formats));
		Assert.Equal (2, activity.StartedCount);
	}

	[Fact]
	public void ParsesTheScanResultFromTheResultIntent ()
	{
		var data = new Intent ().PutExtra (Scan.Result, "4006381333931").PutExtra (Scan.ResultFormat, IntentIntegrator.Ean13)
			.PutExtra (Scan.ResultBytes, new byte [] { 1, 2, 255 }).PutExtra (Scan.ResultOrientation, 90)
			.PutExtra (Scan.ResultErrorCorrectionLevel, "M").PutExtra (Scan.ResultBarcodeImagePath, "/sdcard/scan.png");

		// Reads the contents, format, raw bytes, orientation, error correction level and image
		// path. ToString lists the byte count, not the bytes.
		var result = IntentIntegrator.ParseActivityResult (IntentIntegrator.RequestCode, Activity.ResultOk, data)!;
		Assert.Equal ("4006381333931", result.Contents);
		Assert.Equal ("EAN_13", result.FormatName);
		Assert.Equal (new byte [] { 1, 2, 255 }, result.RawBytes);
		Assert.Equal (90, result.Orientation);
		Assert.Equal ("M", result.ErrorCorrectionLevel);
		Assert.Equal ("/sdcard/scan.png", result.BarcodeImagePath);
		Assert.StartsWith ("Format: EAN_13\nContents: 4006381333931\nRaw bytes: (3 bytes)\nOrientation: 90\n", result.ToString ());

		// The overload without a request code parses the same data.
		result = IntentIntegrator.ParseActivityResult (Activity.ResultOk, data)!;
		Assert.Equal (("4006381333931", 90), (result.Contents, result.Orientation));
	}

	[Fact]
	public void CancelledForeignAndPartialResults ()
	{
		var data = new Intent ().PutExtra (Scan.Result, "x");
		// A different request code yields null rather than a result.
		Assert.Null (IntentIntegrator.ParseActivityResult (IntentIntegrator.RequestCode + 1, Activity.ResultOk, data));

		// A cancelled result or missing data yields a result object whose fields are all null.
		foreach (var empty in new [] {
				IntentIntegrator.ParseActivityResult (IntentIntegrator.RequestCode, Activity.ResultCanceled, data)!,
				IntentIntegrator.ParseActivityResult (Activity.ResultOk, null)! }) {
			Assert.Null (empty.Contents);
			Assert.Null (empty.FormatName);
			Assert.Null (empty.RawBytes);
			Assert.Null (empty.Orientation);
		}

		// An OK result without orientation, bytes or image: those are absent, not defaults.
		var partial = IntentIntegrator.ParseActivityResult (Activity.ResultOk, data)!;
		Assert.Equal ("x", partial.Contents);
		Assert.Null (partial.Orientation);
		Assert.Null (partial.RawBytes);
		Assert.Null (partial.BarcodeImagePath);
	}

	[Fact]
	public void CodeTypeCollectionsNest ()
	{
		// Assert.Subset takes the superset first, so the product types lie within the 1D types,
		// which lie within all types. All types hold 13 distinct formats, and QR code is not among
		// the 1D ones.
		var product = IntentIntegrator.ProductCodeTypes.Cast<string> ().ToList ();
		var oneD = IntentIntegrator.OneDCodeTypes.Cast<string> ().ToList ();
		var all = IntentIntegrator.AllCodeTypes.Cast<string> ().ToList ();
		Assert.Equal (new [] { "UPC_A", "UPC_E", "EAN_8", "EAN_13", "RSS_14" }, product);
		Assert.Subset (oneD.ToHashSet (), product.ToHashSet ());
		Assert.Subset (all.ToHashSet (), oneD.ToHashSet ());
		Assert.DoesNotContain (IntentIntegrator.QrCode, oneD);
		Assert.Equal (13, all.Distinct ().Count ());
		Assert.Contains (IntentIntegrator.Pdf417, all);
	}

	[Fact]
	public void ConstantsAreTheJavaOnes ()
	{
		foreach (var type in new [] { typeof (Scan), typeof (IntentIntegrator) }) {
			var jclass = JNIEnv.FindClass (type.GetCustomAttribute<RegisterAttribute> ()!.Name);
			foreach (var field in type.GetFields ().Where (f => f.IsLiteral)) {
				var name = field.GetCustomAttribute<RegisterAttribute> ()!.Name;
				object java = field.FieldType == typeof (int)
					? JNIEnv.GetStaticIntField (jclass, JNIEnv.GetStaticFieldID (jclass, name, "I"))
					: JNIEnv.GetString (JNIEnv.GetStaticObjectField (jclass, JNIEnv.GetStaticFieldID (jclass, name, "Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
				// Equals compares the boxed values, so an int matches only an equal int and a
				// string only an equal string. The message names the field that differs.
				Assert.True (Equals (java, field.GetValue (null)), $"{type.Name}.{field.Name}");
			}
		}
	}
}
