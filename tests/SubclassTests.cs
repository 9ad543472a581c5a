/*
 * Checks that Java code calls back into overrides written in C#: a preview scoring strategy, a
 * display's rotation, a scanner's capture activity and Size's compareTo. Each subclass that
 * records anything keeps the Java base result next to its own answer. That lets the test see both
 * that the override won and what the base rule would have returned.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Com.Belrivio.Barcodescanner.Camera;
using Com.Google.Zxing.Integration.Android;
using Camera = Android.Hardware.Camera;
using Size = Com.Belrivio.Barcodescanner.Size;

public class SubclassTests {
	// Prefers one width over everything; keeps what Java's own rule says of each size.
	class PreferWidth : PreviewScalingStrategy {
		public readonly Dictionary<string, float> BaseScores = new ();

		protected override float GetScore (Size size, Size desired)
		{
			var name = $"{size}";
			BaseScores [name] = base.GetScore (size, desired);
			// Scoring 960 wide as 2, above every base score recorded here, makes 960x540 the best
			// preview size even though 800x600 matches the desired size exactly.
			return size.Width == 960 ? 2 : BaseScores [name];
		}

		public override Rect ScalePreview (Size? previewSize, Size? viewfinderSize) => new Rect (1, 2, 3, 4);
	}

	class Turned : DisplayConfiguration {
		public Turned () : base (0, new Size (800, 600)) {}

		public override int Rotation => 270;
	}

	class OwnScanner : IntentIntegrator {
		public OwnScanner (Activity activity) : base (activity) {}

		protected override Java.Lang.Class DefaultCaptureActivity => Java.Lang.Class.ForName ("android.app.Activity");
	}

	// Orders by width alone; keeps what Java's own order said.
	class ByWidth : Size {
		public int BaseOrder;

		public ByWidth (int width, int height) : base (width, height) {}

		public override int CompareTo (Java.Lang.Object? other)
		{
			BaseOrder = base.CompareTo (other);
			// Compares widths only, so 1000x10 ranks above 100x200, while the base order kept in
			// BaseOrder ranks it below.
			return Width.CompareTo (((Size) other!).Width);
		}
	}

	[Fact]
	public void JavaReachesTheOverridesOfCSharpSubclasses ()
	{
		var strategy = new PreferWidth ();
		var display = new DisplayConfiguration (0, new Size (800, 600)) { PreviewScalingStrategy = strategy };
		var sizes = new List<Size> { new Size (720, 480), new Size (800, 600), new Size (960, 540) };
		Assert.Equal ("960x540", display.GetBestPreviewSize (sizes, false).ToString ());
		Assert.Equal ((1, 2, 3, 4), PreviewScalingTests.Box (display.ScalePreview (new Size (1280, 720))!));
		// The base rule scored the exact match 800x600 as 1 and the other two sizes as 0.5, each
		// keyed by its ToString text.
		Assert.Equal (new Dictionary<string, float> { ["720x480"] = 0.5f, ["800x600"] = 1, ["960x540"] = 0.5f }, strategy.BaseScores);

		Camera.ResetDevice ();
		var manager = new CameraManager (new Context ()) { DisplayConfiguration = new Turned () };
		manager.Open ();
		manager.Configure ();
		// The base constructor was given rotation 0, so 180 here shows that Configure read the
		// overridden Rotation of 270.
		Assert.Equal (180, manager.CameraRotation);
		manager.Close ();

		Assert.Equal ("android.app.Activity", new OwnScanner (new Activity ()).CaptureActivity.Name);

		var wide = new ByWidth (1000, 10);
		// compareTo is called through JNI on the Java handle, so the result can only come from
		// Java dispatching to the C# override.
		var compareTo = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Comparable"), "compareTo", "(Ljava/lang/Object;)I");
		Assert.True (JNIEnv.CallIntMethod (wide.Handle, compareTo, new JValue (new Size (100, 200))) > 0);
		Assert.True (wide.BaseOrder < 0);
	}
}
