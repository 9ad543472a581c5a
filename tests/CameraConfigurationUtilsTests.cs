/*
 * Tests for CameraConfigurationUtils, aliased U, run under xUnit. They use Camera.Parameters taken
 * from opened camera devices or built from flattened key=value strings. Each test calls the
 * setters and then checks the raw values with Get or Flatten. For unsupported features the check
 * is that Flatten reads the same before and after.
 */
using System;
using System.Linq;
using Android.Hardware;
using Com.Google.Zxing.Client.Android.Camera.Open;
using static Com.Belrivio.Barcodescanner.Camera.CameraSettings;
using U = Com.Google.Zxing.Client.Android.Camera.CameraConfigurationUtils;

public class CameraConfigurationUtilsTests : IDisposable {
	/// <summary>
	/// xUnit makes a new instance for every test and disposes it afterwards, so ResetDevice runs
	/// both before and after each test and nothing a test sets on a device reaches the next one.
	/// </summary>
	public CameraConfigurationUtilsTests () => Camera.ResetDevice ();
	public void Dispose () => Camera.ResetDevice ();

	/// <summary>
	/// The camera is released in finally even if GetParameters throws. Tests then change only the
	/// returned object and never write it back.
	/// </summary>
	static Camera.Parameters ParametersOf (int cameraId)
	{
		var camera = OpenCameraInterface.Open (cameraId);
		try {
			return camera.GetParameters ();
		} finally {
			camera.Release ();
		}
	}

	/// <summary>
	/// Builds parameters with no device behind them, from a flattened string of key=value pairs
	/// joined by semicolons.
	/// </summary>
	static Camera.Parameters Made (string flattened)
	{
		var p = new Camera.Parameters ();
		p.Unflatten (flattened);
		return p;
	}

	[Fact]
	public void ConfiguresTheBackCameraForScanning ()
	{
		// This is the only test that writes the parameters back with SetParameters and reads them
		// again, so it checks what the device keeps.
		var camera = OpenCameraInterface.Open (0);
		var p = camera.GetParameters ();
		U.SetFocus (p, FocusMode.Continuous, false);
		U.SetTorch (p, true);
		U.SetBestExposure (p, true);
		U.SetBestPreviewFPS (p, 15, 15);
		U.SetFocusArea (p);
		U.SetMetering (p);
		U.SetVideoStabilization (p);
		U.SetBarcodeSceneMode (p);
		U.SetZoom (p, 2.0);
		U.SetInvertColor (p);
		camera.SetParameters (p);

		var set = camera.GetParameters ();
		Assert.Equal ("continuous-picture", set.Get ("focus-mode"));
		Assert.Equal ("torch", set.Get ("flash-mode"));
		Assert.Equal ("0", set.Get ("exposure-compensation"));
		// Rates are given in thousandths of a frame per second, so 15 fps reads as 15000.
		Assert.Equal ("15000,15000", set.Get ("preview-fps-range"));
		// Area coordinates run from -1000 to 1000 with a weight up to 1000, so this is a centred
		// box a tenth of the frame wide and high at full weight.
		Assert.Equal ("(-100,-100,100,100,1000)", set.Get ("focus-areas"));
		Assert.Equal ("(-100,-100,100,100,1000)", set.Get ("metering-areas"));
		Assert.Equal ("true", set.Get ("video-stabilization"));
		Assert.Equal ("barcode", set.Get ("scene-mode"));
		// 2.0 is ratio 200, which is index 3 of the back camera's ratios 100,125,150,200,300.
		Assert.Equal ("3", set.Get ("zoom"));
		Assert.Equal ("negative", set.Get ("effect"));
	}

	[Fact]
	public void FocusTakesTheAskedModeElseAutoAndSafeModeOnlyAuto ()
	{
		var p = ParametersOf (0);
		U.SetFocus (p, FocusMode.Infinity, false);
		Assert.Equal ("infinity", p.Get ("focus-mode"));
		U.SetFocus (p, FocusMode.Macro, false);
		Assert.Equal ("macro", p.Get ("focus-mode"));
		U.SetFocus (p, FocusMode.Auto, false);
		Assert.Equal ("auto", p.Get ("focus-mode"));
		// With safe mode on, auto is set even though macro is supported.
		U.SetFocus (p, FocusMode.Macro, true);
		Assert.Equal ("auto", p.Get ("focus-mode"));

		var few = Made ("focus-mode=fixed;focus-mode-values=fixed,auto,continuous-video");
		// continuous-picture is not listed, so Continuous falls back to continuous-video, and
		// Infinity, which is not listed either, falls back to auto.
		U.SetFocus (few, FocusMode.Continuous, false);
		Assert.Equal ("continuous-video", few.Get ("focus-mode"));
		U.SetFocus (few, FocusMode.Infinity, false);
		Assert.Equal ("auto", few.Get ("focus-mode"));
	}

	[Fact]
	public void TorchAndExposureFollowTheLight ()
	{
		var p = ParametersOf (0);
		U.SetTorch (p, true);
		Assert.Equal ("torch", p.Get ("flash-mode"));
		U.SetTorch (p, false);
		Assert.Equal ("off", p.Get ("flash-mode"));
		var noTorch = Made ("flash-mode=off;flash-mode-values=off,on");
		U.SetTorch (noTorch, true);
		// The torch mode is not listed, so flash mode on stands in for it.
		Assert.Equal ("on", noTorch.Get ("flash-mode"));

		// Range -12..12: the middle with the torch on, three quarters up without it.
		U.SetBestExposure (p, false);
		// -12 plus three quarters of the 24-step span gives 6.
		Assert.Equal ("6", p.Get ("exposure-compensation"));
		U.SetBestExposure (p, true);
		Assert.Equal ("0", p.Get ("exposure-compensation"));
	}

	[Fact]
	public void PreviewFpsTakesTheWidestRangeInsideTheWindow ()
	{
		var p = ParametersOf (0);
		p.Set ("preview-fps-range", "30000,30000");
		U.SetBestPreviewFPS (p);
		Assert.Equal ("15000,30000", p.Get ("preview-fps-range"));
		U.SetBestPreviewFPS (p, 30, 30);
		Assert.Equal ("30000,30000", p.Get ("preview-fps-range"));
		// No supported range lies inside 20..25 fps: the range stays.
		U.SetBestPreviewFPS (p, 20, 25);
		Assert.Equal ("30000,30000", p.Get ("preview-fps-range"));

		// Of two equally wide ranges the faster one.
		var tie = Made ("preview-fps-range=10000,20000;preview-fps-range-values=(10000,20000),(20000,30000)");
		// Both ranges are 10000 wide, and the one with the higher bounds wins.
		U.SetBestPreviewFPS (tie);
		Assert.Equal ("20000,30000", tie.Get ("preview-fps-range"));
	}

	[Fact]
	public void ZoomTakesTheNearestRatioAndOfTwoTheSmaller ()
	{
		var p = ParametersOf (0); // ratios 100,125,150,200,300
		// 1.4 is ratio 140: 150 is 10 away and 125 is 15 away, so index 2 wins. 1.375 is ratio
		// 137.5, exactly 12.5 from both, so the smaller ratio, index 1, wins. 10.0 takes the
		// largest ratio, at index 4.
		U.SetZoom (p, 1.4);
		Assert.Equal ("2", p.Get ("zoom"));
		U.SetZoom (p, 1.375);
		Assert.Equal ("1", p.Get ("zoom"));
		U.SetZoom (p, 10.0);
		Assert.Equal ("4", p.Get ("zoom"));
		U.SetZoom (p, 1.0);
		Assert.Equal ("0", p.Get ("zoom"));
	}

	[Fact]
	public void WhatTheParametersDoNotSupportLeavesThemAsTheyWere ()
	{
		// The front camera: fixed focus, no flash, areas, stabilization, barcode scene, zoom or negative.
		var front = ParametersOf (1);
		// Parameters with no keys at all check that no setter adds a key when there is nothing to
		// go on.
		var empty = new Camera.Parameters ();
		foreach (var p in new[] { front, empty }) {
			var before = p.Flatten ();
			U.SetFocus (p, FocusMode.Continuous, false);
			U.SetTorch (p, true);
			U.SetBestPreviewFPS (p);
			U.SetFocusArea (p);
			U.SetMetering (p);
			U.SetVideoStabilization (p);
			U.SetBarcodeSceneMode (p);
			U.SetZoom (p, 2.0);
			U.SetInvertColor (p);
			Assert.Equal (before, p.Flatten ());
		}
		// No compensation range: the value stays.
		var noRange = Made ("exposure-compensation=3");
		U.SetBestExposure (noRange, false);
		Assert.Equal ("exposure-compensation=3", noRange.Flatten ());
	}

	[Fact]
	public void StatsListThePairsSortedByKey ()
	{
		var p = ParametersOf (0);
		// The expected text has one pair per line, each ending in a newline, ordered by the
		// ordinal order of the keys.
		var expected = string.Concat (p.Flatten ().Split (';')
			.OrderBy (pair => pair.Split ('=') [0], StringComparer.Ordinal).Select (pair => pair + "\n"));
		Assert.Equal (expected, U.CollectStats (p));
		Assert.StartsWith ("effect=none\neffect-values=", expected);

		// The empty pair is dropped. Ordering by key puts b before b-c, whereas ordering whole
		// pairs would put b-c=3 first, because '-' comes before '='.
		Assert.Equal ("a=1\nb=2\nb-c=3\n", U.CollectStats ("b=2;;a=1;b-c=3"));
		// A null string gives empty output.
		Assert.Equal ("", U.CollectStats ((string) null!));
	}
}
