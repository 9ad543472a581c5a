/*
 * Drives a camera manager through its life cycle on the device reached through Camera. It opens
 * the requested camera, then configures rotation, preview size and parameters from its settings
 * and display configuration. It then attaches a preview surface, starts and stops the preview,
 * switches the torch, hands parameters to a callback, and closes. Most tests follow the order
 * Open, then Configure, then the preview calls, as the Configured helper does, and the last test
 * shows that order being enforced. Param reads each camera parameter back as a string, so
 * assertions see what the camera actually holds.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Com.Belrivio.Barcodescanner.Camera;
using Com.Google.Zxing.Client.Android.Camera.Open;
using Camera = Android.Hardware.Camera;
using Size = Com.Belrivio.Barcodescanner.Size;

/// <summary>
/// xUnit builds a new instance for each test and disposes it afterwards, so the device is reset
/// before and after every test. Without this, a camera left open by one test would make Open throw
/// a RuntimeException in the next, as a second manager does at the end of the out-of-order test.
/// </summary>
public class CameraManagerTests : IDisposable {
	readonly Context context = new Context ();

	public CameraManagerTests () => Camera.ResetDevice ();

	public void Dispose () => Camera.ResetDevice ();

	/// <summary>
	/// Sets the requested camera and the display configuration before Open and Configure, because
	/// Configure throws an IllegalStateException when either is missing. With no arguments it asks
	/// for no particular camera, rotation 0 and a 480x800 viewfinder.
	/// </summary>
	CameraManager Configured (int requestedCameraId = OpenCameraInterface.NoRequestedCamera, int rotation = 0, Size? viewfinder = null)
	{
		var manager = new CameraManager (context);
		manager.CameraSettings.RequestedCameraId = requestedCameraId;
		manager.DisplayConfiguration = new DisplayConfiguration (rotation, viewfinder ?? new Size (480, 800));
		manager.Open ();
		manager.Configure ();
		return manager;
	}

	/// <summary>
	/// Fetches the camera's parameters on every call, so a value changed by Configure, SetTorch or
	/// a callback shows up here. A key the camera lacks comes back null, as flash-mode does on the
	/// front camera.
	/// </summary>
	static string? Param (CameraManager manager, string key) => manager.Camera.GetParameters ().Get (key);

	// The back camera (sensor at 90°) under a display turned 270°; the front one (270°, mirrored) upright.
	[Theory]
	[InlineData (-1, 270, 1280, 720, 180, 180, false, "1280x720", "1280x720")]
	[InlineData (1, 0, 480, 640, 270, 90, true, "640x480", "480x640")]
	public void OpensConfiguresPreviewsAndCloses (int cameraId, int rotation, int vfWidth, int vfHeight,
		int cameraRotation, int displayOrientation, bool rotated, string natural, string preview)
	{
		// With the back sensor at 90 and the front at 270, the expected rotations work out as
		// follows: back, (90 - 270 + 360) % 360 = 180, displayed at 180; front, (270 + 0) % 360 =
		// 270, displayed at (360 - 270) % 360 = 90. Only 270 is a quarter turn off, so only the
		// front row counts as rotated, and its natural 640x480 is reported as a 480x640 preview.
		var manager = new CameraManager (context);
		manager.CameraSettings.RequestedCameraId = cameraId;
		manager.DisplayConfiguration = new DisplayConfiguration (rotation, new Size (vfWidth, vfHeight));
		manager.Open ();
		Assert.True (manager.IsOpen);
		// Open alone computes nothing: rotation stays -1 and the preview size stays null until
		// Configure runs.
		Assert.Equal (-1, manager.CameraRotation);
		Assert.Null (manager.PreviewSize);

		manager.Configure ();
		var camera = manager.Camera;
		Assert.Equal (cameraRotation, manager.CameraRotation);
		Assert.Equal (rotated, manager.IsCameraRotated);
		Assert.Equal (natural, manager.NaturalPreviewSize?.ToString ());
		Assert.Equal (preview, manager.PreviewSize?.ToString ());
		// The camera's own preview-size parameter stays in natural orientation even when
		// PreviewSize is reported rotated.
		Assert.Equal (natural, Param (manager, "preview-size"));
		Assert.Equal (displayOrientation, camera.DisplayOrientation);

		var holder = new SurfaceView (context).Holder!;
		manager.SetPreviewDisplay (holder);
		Assert.Equal (holder, camera.PreviewDisplay);
		var texture = new SurfaceTexture (7);
		// Switching to a texture-backed surface clears the holder set just before, so the camera
		// never holds both.
		manager.SetPreviewDisplay (new CameraSurface (texture));
		Assert.Equal (texture, camera.PreviewTexture);
		Assert.Null (camera.PreviewDisplay);

		manager.StartPreview ();
		Assert.True (camera.IsPreviewing);
		manager.StopPreview ();
		Assert.False (camera.IsPreviewing);
		// The preview is left running so that Close is seen stopping it before it drops the
		// camera, the rotation and the preview size.
		manager.StartPreview ();
		manager.Close ();
		Assert.False (camera.IsPreviewing);
		Assert.False (manager.IsOpen);
		Assert.Null (manager.Camera);
		Assert.Equal (-1, manager.CameraRotation);
		Assert.Null (manager.PreviewSize);
		manager.Open (); // the camera was released
		manager.Close ();
	}

	[Fact]
	public void SettingsReachTheCameraAndEachConfigureStartsFromTheCamerasOwnValues ()
	{
		var manager = new CameraManager (context);
		// The settings object is set before Open and kept by reference. The changes made after the
		// first Configure reach the second Configure without the object being assigned again.
		var settings = new CameraSettings { ScanInverted = true, BarcodeSceneModeEnabled = true };
		settings.SetFocusMode (CameraSettings.FocusMode.Macro);
		manager.CameraSettings = settings;
		manager.DisplayConfiguration = new DisplayConfiguration (0);
		manager.Open ();
		manager.Configure ();
		Assert.Equal ("macro", Param (manager, "focus-mode"));
		Assert.Equal ("negative", Param (manager, "effect"));
		Assert.Equal ("barcode", Param (manager, "scene-mode"));
		Assert.Equal ("1920x1080", Param (manager, "preview-size")); // no viewfinder: the camera's own

		settings.ScanInverted = false;
		settings.BarcodeSceneModeEnabled = false;
		settings.ContinuousFocusEnabled = true; // wins over the focus mode
		// Effect and scene mode return to none and auto instead of keeping negative and barcode.
		// Each Configure therefore starts from the camera's defaults and applies only what the
		// settings ask for now.
		manager.Configure ();
		Assert.Equal ("continuous-picture", Param (manager, "focus-mode"));
		Assert.Equal ("none", Param (manager, "effect"));
		Assert.Equal ("auto", Param (manager, "scene-mode"));
	}

	[Fact]
	public void TorchTurnsOnAndOff ()
	{
		var manager = Configured ();
		Assert.False (manager.IsTorchOn);
		manager.SetTorch (true);
		Assert.True (manager.IsTorchOn);
		// The torch state maps to the flash-mode parameter: torch when on, off when off.
		Assert.Equal ("torch", Param (manager, "flash-mode"));
		manager.SetTorch (false);
		Assert.False (manager.IsTorchOn);
		Assert.Equal ("off", Param (manager, "flash-mode"));
	}

	[Fact]
	public void TorchMovesTheExposureWhenAskedAndIsOffWithoutFlashOrCamera ()
	{
		var manager = new CameraManager (context);
		manager.CameraSettings.ExposureEnabled = true;
		manager.DisplayConfiguration = new DisplayConfiguration (0);
		manager.Open ();
		manager.Configure ();
		// With ExposureEnabled, switching the torch on changes the exposure compensation, and
		// switching it off restores the value read here with the torch off.
		var dark = Param (manager, "exposure-compensation");
		manager.SetTorch (true);
		Assert.NotEqual (dark, Param (manager, "exposure-compensation"));
		manager.SetTorch (false);
		Assert.Equal (dark, Param (manager, "exposure-compensation"));
		manager.Close ();
		// A closed manager accepts the torch call without throwing and reports the torch as off.
		manager.SetTorch (true);
		Assert.False (manager.IsTorchOn);

		// The front camera has no flash: no light comes on, so the exposure stays.
		manager.CameraSettings.RequestedCameraId = 1;
		// The requested camera is changed while the manager is closed and takes effect at the next
		// Open.
		manager.Open ();
		manager.Configure ();
		dark = Param (manager, "exposure-compensation");
		manager.SetTorch (true);
		Assert.False (manager.IsTorchOn);
		Assert.Null (Param (manager, "flash-mode"));
		Assert.Equal (dark, Param (manager, "exposure-compensation"));
	}

	/// <summary>
	/// The Java.Lang.Object base and the interface let the Java side call this managed object. It
	/// records how often and on which thread it ran and the zoom it was handed, then sets its own
	/// zoom. When keep is false it returns null instead of the parameters.
	/// </summary>
	class ZoomTo : Java.Lang.Object, ICameraParametersCallback {
		readonly int zoom;
		readonly bool keep;
		public int Calls, ThreadId;
		public string? ZoomSeen;

		public ZoomTo (int zoom, bool keep = true) { this.zoom = zoom; this.keep = keep; }

		public Camera.Parameters ChangeCameraParameters (Camera.Parameters p0)
		{
			Calls++;
			ThreadId = Environment.CurrentManagedThreadId;
			ZoomSeen = p0.Get ("zoom");
			p0.Set ("zoom", zoom);
			return keep ? p0 : null!;
		}
	}

	[Fact]
	public void JavaCallsAManagedCallbackAndSetsWhatItReturns ()
	{
		var manager = Configured ();
		var callback = new ZoomTo (3);
		// The callback runs once, synchronously on the test's own thread. It sees the configured
		// zoom of 0, and its change to 3 is set on the camera.
		manager.ChangeCameraParameters (callback);
		Assert.Equal (1, callback.Calls);
		Assert.Equal (Environment.CurrentManagedThreadId, callback.ThreadId);
		Assert.Equal ("0", callback.ZoomSeen);
		Assert.Equal ("3", Param (manager, "zoom"));
	}

	[Fact]
	public void CallbackReturningNullChangesNothingAndAClosedManagerDoesNotCallIt ()
	{
		var manager = Configured ();
		var discarding = new ZoomTo (2, keep: false);
		manager.ChangeCameraParameters (discarding);
		Assert.Equal (1, discarding.Calls);
		// Returning null leaves the zoom at 0, so nothing the callback wrote to the parameters
		// reaches the camera.
		Assert.Equal ("0", Param (manager, "zoom"));

		manager.Close ();
		var unused = new ZoomTo (2);
		// After Close the callback is never called, and the call does not throw.
		manager.ChangeCameraParameters (unused);
		Assert.Equal (0, unused.Calls);
	}

	[Fact]
	public void CameraSurfaceHandsItsHolderOrTextureToTheCamera ()
	{
		var manager = Configured ();
		var camera = manager.Camera;
		var holder = new SurfaceView (context).Holder!;
		// A CameraSurface holds either a holder or a texture and reports the other as null.
		// SetPreview hands the one it holds to the camera; setting a texture also clears a
		// previously set display.
		var overHolder = new CameraSurface (holder);
		Assert.Equal (holder, overHolder.SurfaceHolder);
		Assert.Null (overHolder.SurfaceTexture);
		overHolder.SetPreview (camera);
		Assert.Equal (holder, camera.PreviewDisplay);

		var texture = new SurfaceTexture (1);
		var overTexture = new CameraSurface (texture);
		Assert.Equal (texture, overTexture.SurfaceTexture);
		Assert.Null (overTexture.SurfaceHolder);
		overTexture.SetPreview (camera);
		Assert.Equal (texture, camera.PreviewTexture);
		Assert.Null (camera.PreviewDisplay);

		// A null camera, a null holder and a null texture each throw IllegalArgumentException.
		AssertThrows ("java.lang.IllegalArgumentException", () => overTexture.SetPreview (null));
		AssertThrows ("java.lang.IllegalArgumentException", () => new CameraSurface ((ISurfaceHolder?) null));
		AssertThrows ("java.lang.IllegalArgumentException", () => new CameraSurface ((SurfaceTexture?) null));
	}

	[Fact]
	public void RefusesCallsOutOfOrder ()
	{
		var manager = new CameraManager (context);
		// Before Open, Configure, StartPreview and SetPreviewDisplay throw IllegalStateException.
		// StopPreview and Close do nothing, so they can be called in any state.
		Assert.Contains ("open()", AssertThrows ("java.lang.IllegalStateException", manager.Configure).Message);
		AssertThrows ("java.lang.IllegalStateException", manager.StartPreview);
		AssertThrows ("java.lang.IllegalStateException", () => manager.SetPreviewDisplay (new SurfaceView (context).Holder!));
		manager.StopPreview ();
		manager.Close ();

		manager.Open ();
		Assert.Contains ("setDisplayConfiguration", AssertThrows ("java.lang.IllegalStateException", manager.Configure).Message);
		// A second Open on an open manager throws. A rotation of 45 is accepted when the
		// configuration is built but refused with IllegalArgumentException at Configure.
		AssertThrows ("java.lang.IllegalStateException", manager.Open);
		AssertThrows ("java.lang.IllegalArgumentException", () => manager.SetPreviewDisplay ((CameraSurface) null!));
		manager.DisplayConfiguration = new DisplayConfiguration (45);
		AssertThrows ("java.lang.IllegalArgumentException", manager.Configure);
		// The device refuses a camera that another manager holds.
		AssertThrows ("java.lang.RuntimeException", new CameraManager (context).Open);
	}

	/// <summary>
	/// ThrowsAny accepts any Throwable subclass, so the exact Java class is then checked by name.
	/// The throwable is returned for checks on its message.
	/// </summary>
	static Java.Lang.Throwable AssertThrows (string javaClass, Action call)
	{
		var thrown = Assert.ThrowsAny<Java.Lang.Throwable> (call);
		Assert.Equal (javaClass, thrown.Class.Name);
		return thrown;
	}
}
