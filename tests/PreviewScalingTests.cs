/*
 * Checks each preview scaling strategy against an 800x600 viewfinder: how it orders three
 * candidate sizes, that its best size is first in that order, and the rectangle it scales a
 * preview into. It also covers the empty cases and the legacy strategy's doubling and halving.
 * Sizes and Box are shared with the display configuration tests.
 */
using System.Collections.Generic;
using Android.Graphics;
using Com.Belrivio.Barcodescanner;
using Com.Belrivio.Barcodescanner.Camera;

public class PreviewScalingTests {
	/// <summary>
	/// Builds a new list on every call, so a strategy that reorders or keeps its input cannot
	/// affect the next check.
	/// </summary>
	internal static List<Size> Sizes () => new () { new Size (720, 480), new Size (960, 540), new Size (1280, 720) };

	[Fact]
	public void EachStrategyOrdersPicksAndScalesThroughJava ()
	{
		Check (new FitCenterStrategy (), "720x480 960x540 1280x720", (0, 75, 800, 525));
		Check (new CenterCropStrategy (), "1280x720 960x540 720x480", (-133, 0, 933, 600));
		Check (new FitXYStrategy (), "960x540 1280x720 720x480", (0, 0, 800, 600));
		// Fit XY stretches the preview to fill exactly. Legacy keeps 1280x720 unscaled here and
		// centres it at (800 - 1280) / 2 = -240 and (600 - 720) / 2 = -60.
		Check (new LegacyPreviewScalingStrategy (), "1280x720 720x480 960x540", (-240, -60, 1040, 660));
	}

	static void Check (PreviewScalingStrategy strategy, string order, (int, int, int, int) box)
	{
		var viewfinder = new Size (800, 600);
		Assert.Equal (order, string.Join (" ", strategy.GetBestPreviewOrder (Sizes (), viewfinder)));
		Assert.Equal (order.Split (' ') [0], strategy.GetBestPreviewSize (Sizes (), viewfinder).ToString ());
		Assert.Equal (box, Box (strategy.ScalePreview (new Size (1280, 720), viewfinder)!));
	}

	[Fact]
	public void NoSizesOrNoDesiredSizeChooseNothing ()
	{
		var strategy = new CenterCropStrategy ();
		var viewfinder = new Size (800, 600);
		// Empty and null size lists give an empty order and no best size.
		Assert.Empty (strategy.GetBestPreviewOrder (new List<Size> (), viewfinder));
		Assert.Null (strategy.GetBestPreviewSize (new List<Size> (), viewfinder));
		Assert.Empty (strategy.GetBestPreviewOrder (null, viewfinder));
		Assert.Null (strategy.GetBestPreviewSize (null, viewfinder));
		// A viewfinder not laid out yet: the given order stands and no size is picked.
		Assert.Equal ("720x480 960x540 1280x720", string.Join (" ", strategy.GetBestPreviewOrder (Sizes (), new Size (0, 600))));
		Assert.Null (strategy.GetBestPreviewSize (Sizes (), new Size (800, 0)));
		Assert.Null (strategy.GetBestPreviewSize (Sizes (), null));
	}

	[Fact]
	public void SmallerPreviewIsBlownUpAndLargerShrunk ()
	{
		var viewfinder = new Size (800, 600);
		var taller = new Size (480, 640);
		// Fit center scales 480x640 by min(800/480, 600/640) = 0.9375 to 450x600 at left 175.
		// Center crop scales by 800/480 = 1.67 to about 800x1067 at top -233.
		Assert.Equal ((175, 0, 625, 600), Box (new FitCenterStrategy ().ScalePreview (taller, viewfinder)));
		Assert.Equal ((0, -233, 800, 833), Box (new CenterCropStrategy ().ScalePreview (taller, viewfinder)!));

		var legacy = new LegacyPreviewScalingStrategy ();
		var doubled = legacy.ScalePreview (taller, viewfinder);
		// 480x640 is narrower than 800x600, so legacy doubles it once to 960x1280, which covers
		// both sides, and centres it. 2400x1200 is halved once to 1200x600, because halving again
		// would fall short.
		Assert.Equal ((-80, -340, 880, 940), Box (doubled));
		Assert.Equal ((960, 1280), (doubled.Width (), doubled.Height ()));
		Assert.Equal ((-200, 0, 1000, 600), Box (legacy.ScalePreview (new Size (2400, 1200), viewfinder)));
	}

	[Fact]
	public void LegacyScaleOnlyDoublesOrHalvesAndRefusesAnEmptySize ()
	{
		var viewfinder = new Size (800, 600);
		// The expected sizes fit doubling until both sides reach the viewfinder and halving while
		// the half still covers it. So 300x200 doubles twice, 3200x2400 halves twice, and
		// 2000x1500 halves once.
		Assert.Equal (new Size (1200, 800), LegacyPreviewScalingStrategy.Scale (new Size (300, 200), viewfinder));
		Assert.Equal (new Size (800, 600), LegacyPreviewScalingStrategy.Scale (new Size (3200, 2400), viewfinder));
		Assert.Equal (new Size (1000, 750), LegacyPreviewScalingStrategy.Scale (new Size (2000, 1500), viewfinder));

		var thrown = Assert.IsAssignableFrom<Java.Lang.Throwable> (Record.Exception (() => LegacyPreviewScalingStrategy.Scale (new Size (0, 600), viewfinder)));
		Assert.Equal ("java.lang.IllegalArgumentException", thrown.Class.Name);
		Assert.Equal ("Cannot scale a size without area: 0x600", thrown.Message);
	}

	/// <summary>
	/// Turns a Rect into a tuple so assertions compare all four edges at once.
	/// </summary>
	internal static (int, int, int, int) Box (Rect r) => (r.Left, r.Top, r.Right, r.Bottom);
}
