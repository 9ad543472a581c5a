// Stand-in for Android's android.graphics.SurfaceTexture, for running the library off a device.
// Only the constructor an app uses to make one for Camera.setPreviewTexture.
package android.graphics;

public class SurfaceTexture {
    private final int texName;

    public SurfaceTexture(int texName) {
        this.texName = texName;
    }

    @Override
    public String toString() {
        return "SurfaceTexture(" + texName + ")";
    }
}
