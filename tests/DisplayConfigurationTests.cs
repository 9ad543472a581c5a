/*
 * Checks how a display configuration, a rotation plus an optional viewfinder size, picks a preview
 * size from a list and scales it into the viewfinder through its scaling strategy. It covers
 * portrait, landscape, a missing viewfinder, an empty list, and swapping the strategy, including
 * setting it to null.
 */
using System.Collections.Generic;
using Com.Belrivio.Barcodescanner;
using Com.Belrivio.Barcodescanner.Camera;
using static PreviewScalingTests;

public class DisplayConfigurationTests {
	[Fact]
	public void PicksAndScalesThePreviewInPortraitAndLandscape ()
	{
		var portrait = new DisplayConfiguration (90, new Size (600, 800));
		Assert.Equal (90, portrait.Rotation);
		Assert.Equal (new Size (600, 800), portrait.ViewfinderSize);
		// With the camera rotated, the desired size is the viewfinder swapped, so 600x800 becomes
		// 800x600.
		Assert.Equal (new Size (800, 600), portrait.GetDesiredPreviewSize (true));
		var best = portrait.GetBestPreviewSize (Sizes (), true);
		Assert.Equal (new Size (720, 480), best);
		// The chosen size is turned to 480x720 before scaling. Fit center scales by min(600/480,
		// 800/720) = 1.11, giving about 533x800, centred with left edge 33.
		Assert.Equal ((33, 0, 566, 800), Box (portrait.ScalePreview (best.Rotate ())));

		var landscape = new DisplayConfiguration (0, new Size (1200, 600));
		Assert.Equal (new Size (1200, 600), landscape.GetDesiredPreviewSize (false));
		best = landscape.GetBestPreviewSize (Sizes (), false);
		Assert.Equal (new Size (1280, 720), best);
		// Scale min(1200/1280, 600/720) = 0.833 gives about 1067x600, centred at left (1200 -
		// 1067) / 2 = 67.
		Assert.Equal ((67, 0, 1133, 600), Box (landscape.ScalePreview (best)));
	}

	[Fact]
	public void WithoutViewfinderOrSizesNothingIsChosenAndScalingIsRefused ()
	{
		Assert.Null (new DisplayConfiguration (0, new Size (800, 600)).GetBestPreviewSize (new List<Size> (), false));

		var config = new DisplayConfiguration (270);
		Assert.Null (config.GetDesiredPreviewSize (true));
		Assert.Null (config.GetBestPreviewSize (Sizes (), true));
		var thrown = Assert.IsAssignableFrom<Java.Lang.Throwable> (Record.Exception (() => config.ScalePreview (new Size (1280, 720))));
		Assert.Equal ("java.lang.IllegalStateException", thrown.Class.Name);
		Assert.Equal ("No viewfinder size to scale the preview into", thrown.Message);
	}

	[Fact]
	public void StrategyDefaultsToFitCenterAndCanBeSwapped ()
	{
		var config = new DisplayConfiguration (0, new Size (800, 600));
		Assert.IsType<FitCenterStrategy> (config.PreviewScalingStrategy);
		// Fit center scales 1280x720 by 0.625 to 800x450, leaving 75 above and below.
		Assert.Equal ((0, 75, 800, 525), Box (config.ScalePreview (new Size (1280, 720))));

		var crop = new CenterCropStrategy ();
		config.PreviewScalingStrategy = crop;
		Assert.Same (crop, config.PreviewScalingStrategy);
		Assert.Equal (new Size (1280, 720), config.GetBestPreviewSize (Sizes (), false));
		// Center crop scales by 600/720 = 0.833 to about 1067x600, so 133 spills past each side.
		Assert.Equal ((-133, 0, 933, 600), Box (config.ScalePreview (new Size (1280, 720))));

		// Null puts the default back.
		config.PreviewScalingStrategy = null!;
		Assert.IsType<FitCenterStrategy> (config.PreviewScalingStrategy);
		Assert.Equal (new Size (720, 480), config.GetBestPreviewSize (Sizes (), false));
	}
}
