/*
 * Checks camera selection by id. No requested camera resolves to camera 0, a given id is used as
 * is, and an id past the last camera gives -1 and opens nothing. An open camera refuses a second
 * open until it is released. The device is reset around each test because some tests leave cameras
 * open.
 */
using System;
using Android.Hardware;
using Com.Google.Zxing.Client.Android.Camera.Open;

public class OpenCameraInterfaceTests : IDisposable {
	public OpenCameraInterfaceTests () => Camera.ResetDevice ();
	public void Dispose () => Camera.ResetDevice ();

	[Fact]
	public void OpensTheRequestedCameraOrTheFirstBackFacingOne ()
	{
		Assert.Equal (0, OpenCameraInterface.GetCameraId (OpenCameraInterface.NoRequestedCamera));
		Assert.Equal (1, OpenCameraInterface.GetCameraId (1));

		// Camera 1 is the fixed-focus front camera, camera 0 the auto-focus back one.
		var front = OpenCameraInterface.Open (1);
		Assert.Equal ("fixed", front.GetParameters ().Get ("focus-mode"));
		var back = OpenCameraInterface.Open (OpenCameraInterface.NoRequestedCamera);
		Assert.Equal ("auto", back.GetParameters ().Get ("focus-mode"));
	}

	[Fact]
	public void AnIdPastTheLastCameraOpensNothing ()
	{
		Assert.Equal (-1, OpenCameraInterface.GetCameraId (2));
		Assert.Null (OpenCameraInterface.Open (2));
	}

	[Fact]
	public void AnOpenCameraIsRefusedUntilReleased ()
	{
		var camera = OpenCameraInterface.Open (0);
		// Opening camera 0 again while it is held throws a RuntimeException naming it; after
		// Release it opens again.
		var thrown = Assert.IsAssignableFrom<Java.Lang.Throwable> (Record.Exception (() => OpenCameraInterface.Open (0)));
		Assert.Equal ("java.lang.RuntimeException", thrown.Class.Name);
		Assert.Contains ("camera 0 is in use", thrown.Message);

		camera.Release ();
		OpenCameraInterface.Open (0).Release ();
	}
}
