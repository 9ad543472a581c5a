/*
 * Checks that Size's rotation, scaling, fitting, ordering, equality and text, all computed by the
 * Java class, give the expected numbers for 1920x1080 against an 800x600 box.
 */
using Com.Belrivio.Barcodescanner;

public class SizeTests {
	[Fact]
	public void RotatesScalesFitsAndCropsThroughJava ()
	{
		var size = new Size (1920, 1080);
		var box = new Size (800, 600);

		Assert.Equal ((1080, 1920), Dims (size.Rotate ()));
		Assert.Equal ((960, 540), Dims (size.Scale (1, 2)));
		// Fitting scales by the smaller ratio, 800/1920, to give 800x450; cropping scales by the
		// larger, 600/1080, so the width is 1920*600/1080 = 1066.67, kept as 1066.
		Assert.Equal ((800, 450), Dims (size.ScaleFit (box)));
		Assert.Equal ((1066, 600), Dims (size.ScaleCrop (box)));
		Assert.False (size.FitsIn (box));
		Assert.True (box.FitsIn (size));
		Assert.True (size.CompareTo (box) > 0);
		Assert.True (box.CompareTo (size) < 0);
		// A size and its rotation compare as equal.
		Assert.Equal (0, size.CompareTo (size.Rotate ()));
		Assert.Equal (new Size (1920, 1080), size);
		Assert.Equal ("1920x1080", size.ToString ());

		// The fields are the Java object's own: Java sees what C# writes.
		box.Width = 1600;
		Assert.Equal ((600, 1600), Dims (box.Rotate ()));
	}

	static (int, int) Dims (Size s) => (s.Width, s.Height);
}
