// Uses the binding as an app would, on made-up input, and prints what each step returned.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Com.Belrivio.Barcodescanner;
using Com.Belrivio.Barcodescanner.Camera;
using Com.Google.Zxing.Client.Android;
using Com.Google.Zxing.Client.Android.Camera;
using Com.Google.Zxing.Integration.Android;

// Sizes and scaling.
var preview = new Size (1920, 1080);
// The viewfinder is portrait, 1080 wide and 1920 tall, while the preview and all three listed
// sizes are landscape, wider than tall.
var viewfinder = new Size (1080, 1920);
Console.WriteLine ($"size {preview}: rotated {preview.Rotate ()}, half {preview.Scale (1, 2)}, fit {preview.ScaleFit (viewfinder)}, crop {preview.ScaleCrop (viewfinder)}");
// 640x480 has a 4:3 shape and the other two are 16:9; the same list feeds the crop strategy, the
// display configuration and the C# strategy, so their picks can be compared.
var sizes = new List<Size> { new Size (640, 480), new Size (1280, 720), new Size (1920, 1080) };
var strategy = new CenterCropStrategy ();
Console.WriteLine ($"center crop into {viewfinder.Rotate ()}: best {strategy.GetBestPreviewSize (sizes, viewfinder.Rotate ())}, 1280x720 scaled to {strategy.ScalePreview (new Size (1280, 720), viewfinder.Rotate ())}");

// A display configuration: portrait phone, rotation 0.
var display = new DisplayConfiguration (0, viewfinder);
var best = display.GetBestPreviewSize (sizes, true);
// The chosen size is rotated before ScalePreview, as the viewfinder was rotated when it was handed
// to the crop strategy above.
Console.WriteLine ($"display: desired {display.GetDesiredPreviewSize (true)}, best {best}, scaled {display.ScalePreview (best.Rotate ())}");

// A strategy written in C#, which Java calls: the smallest size, unscaled at the viewfinder's corner.
var custom = new DisplayConfiguration (0, viewfinder) { PreviewScalingStrategy = new SmallestAtCorner () };
var smallest = custom.GetBestPreviewSize (sizes, true);
Console.WriteLine ($"C# strategy: best {smallest}, scaled {custom.ScalePreview (smallest.Rotate ())}");

// The camera manager, on the back camera.
var context = new Context ();
var manager = new CameraManager (context);
// If Configure fails this early, the Java exception reaches C# as a Java.Lang.Throwable and its
// class and message are printed, so the run goes on to the proper sequence below.
try {
	manager.Configure ();
} catch (Java.Lang.Throwable e) {
	Console.WriteLine ($"configure before open: {e.Class.Name}: {e.Message}");
}
// The display configuration built above is assigned before Open and Configure, and the preview
// size is printed only after Configure and StartPreview.
manager.DisplayConfiguration = display;
manager.Open ();
manager.Configure ();
// The ! only silences the nullable warning on Holder; it adds no check.
manager.SetPreviewDisplay (new Android.Views.SurfaceView (context).Holder!);
manager.StartPreview ();
Console.WriteLine ($"camera: rotation {manager.CameraRotation}, preview {manager.PreviewSize}, previewing {manager.Camera.IsPreviewing}");
manager.SetTorch (true);
Console.WriteLine ($"torch on: {manager.IsTorchOn}");
// The zoom is then read back through a new GetParameters call, not from the object the callback
// changed.
manager.ChangeCameraParameters (new ZoomIn ());
Console.WriteLine ($"after the callback: zoom {manager.Camera.GetParameters ().Get ("zoom")}");

// The camera utilities on the camera's parameters.
var parameters = manager.Camera.GetParameters ();
CameraConfigurationUtils.SetFocus (parameters, CameraSettings.FocusMode.Macro, false);
CameraConfigurationUtils.SetBarcodeSceneMode (parameters);
CameraConfigurationUtils.SetBestPreviewFPS (parameters);
Console.WriteLine ($"utilities: focus {parameters.Get ("focus-mode")}, scene {parameters.Get ("scene-mode")}, fps {parameters.Get ("preview-fps-range")}");
// The preview is stopped before Close, the reverse of the order it was set up in.
manager.StopPreview ();
manager.Close ();
Console.WriteLine ($"closed: open {manager.IsOpen}");

// Rotation, while the stand-in phone is turned.
var listener = new RotationListener ();
listener.Listen (context, new PrintRotation ());
Android.Views.Display.TurnTo (1, 90);
Android.Views.Display.TurnTo (1, 95);
Android.Views.Display.TurnTo (0, 0);
// After Stop the listener no longer gets rotations, so later changes print nothing.
listener.Stop ();

// The main-thread check passes here, on the thread that started the runtime.
Util.ValidateMainThread ();
Console.WriteLine ("main thread: ok");

// A scan: the intent, starting it, and a made-up result.
var activity = new Activity ();
// Each setter returns the integrator, so the prompt and beep settings chain onto the constructor.
var integrator = new IntentIntegrator (activity).SetPrompt ("Scan a code").SetBeepEnabled (false);
Console.WriteLine ($"scan intent: {integrator.CreateScanIntent ()}");
integrator.InitiateScan (new List<string> { IntentIntegrator.QrCode });
Console.WriteLine ($"started: {activity.LastStartedIntent?.Action} for request {activity.LastRequestCode}");
var data = new Intent ().PutExtra (Intents.Scan.Result, "hello").PutExtra (Intents.Scan.ResultFormat, IntentIntegrator.QrCode);
// The request code and ResultOk are given exactly as a successful scan would report them; the
// printout uses ?. so a null result prints empty fields.
var result = IntentIntegrator.ParseActivityResult (IntentIntegrator.RequestCode, Activity.ResultOk, data);
Console.WriteLine ($"result: {result?.Contents} ({result?.FormatName})");

/// <summary>
/// Scores each size by the reciprocal of its width, ignoring the desired size: 640 scores 1/640 ≈
/// 0.00156 and 1920 scores 1/1920 ≈ 0.00052, so a narrower size always scores higher.
/// </summary>
class SmallestAtCorner : PreviewScalingStrategy {
	protected override float GetScore (Size size, Size desired) => 1f / size.Width;

	/// <summary>
	/// Places the preview at the origin at its own size and ignores the viewfinder; the ! does not
	/// guard, so a null preview throws NullReferenceException.
	/// </summary>
	public override Android.Graphics.Rect ScalePreview (Size? preview, Size? viewfinder) => new Android.Graphics.Rect (0, 0, preview!.Width, preview.Height);
}

/// <summary>
/// Derives from Java.Lang.Object so that an instance can be handed to Java as the callback
/// interface; it changes the given parameters and returns that same object.
/// </summary>
class ZoomIn : Java.Lang.Object, ICameraParametersCallback {
	public Android.Hardware.Camera.Parameters ChangeCameraParameters (Android.Hardware.Camera.Parameters parameters)
	{
		CameraConfigurationUtils.SetZoom (parameters, 2.0);
		return parameters;
	}
}

/// <summary>
/// Derives from Java.Lang.Object so that Java can hold it and call OnRotationChanged on each
/// reported rotation.
/// </summary>
class PrintRotation : Java.Lang.Object, IRotationCallback {
	public void OnRotationChanged (int rotation) => Console.WriteLine ($"rotation changed: {rotation}");
}
