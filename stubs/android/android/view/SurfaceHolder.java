// Stand-in for Android's android.view.SurfaceHolder (an interface of the framework), for running the
// library off a device. No member is called through it: the library only hands a holder on to
// Camera.setPreviewDisplay. A caller gets one from SurfaceView.getHolder().
package android.view;

public interface SurfaceHolder {
}
