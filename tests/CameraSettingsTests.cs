/*
 * Checks the scanner camera settings: the defaults of every flag, the requested camera and the
 * focus mode. It also checks that each flag is stored apart from the others, that a manager keeps
 * the very settings object it is given, and that focus modes behave as Java enum constants.
 */
using System;
using System.Linq;
using Com.Belrivio.Barcodescanner.Camera;
using Com.Google.Zxing.Client.Android.Camera.Open;
using FocusMode = Com.Belrivio.Barcodescanner.Camera.CameraSettings.FocusMode;

public class CameraSettingsTests {
	[Fact]
	public void EachSettingRoundTripsThroughJavaUnderItsOwnName ()
	{
		var s = new CameraSettings ();
		// Getter and setter pairs are listed in the same order as the expected array, so index i
		// means the same setting in both.
		var flags = new (Func<bool> get, Action<bool> set) [] {
			(() => s.AutoFocusEnabled, v => s.AutoFocusEnabled = v),
			(() => s.AutoTorchEnabled, v => s.AutoTorchEnabled = v),
			(() => s.BarcodeSceneModeEnabled, v => s.BarcodeSceneModeEnabled = v),
			(() => s.ContinuousFocusEnabled, v => s.ContinuousFocusEnabled = v),
			(() => s.ExposureEnabled, v => s.ExposureEnabled = v),
			(() => s.MeteringEnabled, v => s.MeteringEnabled = v),
			(() => s.ScanInverted, v => s.ScanInverted = v),
		};
		var expected = new [] { true, false, false, false, false, false, false };
		Assert.Equal (expected, flags.Select (f => f.get ()));
		// Flipping one setting at a time shows that each one is read back from where it was written.
		for (int i = 0; i < flags.Length; i++) {
			// The flips accumulate. After the second pass AutoFocusEnabled is false and
			// AutoTorchEnabled is true, with the rest at their defaults, so a setter that wrote
			// another flag's storage would break the whole-array comparison.
			expected [i] = !expected [i];
			flags [i].set (expected [i]);
			Assert.Equal (expected, flags.Select (f => f.get ()));
		}

		Assert.Equal (OpenCameraInterface.NoRequestedCamera, s.RequestedCameraId);
		s.RequestedCameraId = 1;
		Assert.Equal (1, s.RequestedCameraId);
		Assert.Equal (FocusMode.Auto, s.GetFocusMode ());
		s.SetFocusMode (FocusMode.Macro);
		Assert.Equal (FocusMode.Macro, s.GetFocusMode ());

		var manager = new CameraManager (new Android.Content.Context ());
		manager.CameraSettings = s;
		Assert.Same (s, manager.CameraSettings);
	}

	[Fact]
	public void FocusModesAreTheJavaEnumConstants ()
	{
		Assert.Equal (new [] { FocusMode.Auto, FocusMode.Continuous, FocusMode.Infinity, FocusMode.Macro }, FocusMode.Values ());
		// The constants print in upper case, and ValueOf is case sensitive: the lower-case macro
		// used as the camera's focus-mode value is refused, with that name in the message.
		Assert.Equal (new [] { "AUTO", "CONTINUOUS", "INFINITY", "MACRO" }, FocusMode.Values ().Select (m => m.ToString ()));
		Assert.Equal (FocusMode.Infinity, FocusMode.ValueOf ("INFINITY"));

		var unknown = Assert.ThrowsAny<Java.Lang.Throwable> (() => FocusMode.ValueOf ("macro"));
		Assert.Equal ("java.lang.IllegalArgumentException", unknown.Class.Name);
		Assert.Contains ("macro", unknown.Message);
	}
}
