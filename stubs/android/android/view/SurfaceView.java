// Stand-in for Android's android.view.SurfaceView, for running the library off a device. Only the
// part an app uses to get a SurfaceHolder for the camera preview: the constructor and getHolder().
package android.view;

import android.content.Context;

public class SurfaceView {
    private final SurfaceHolder holder = new SurfaceHolder() {
        @Override
        public String toString() {
            return "SurfaceHolder of " + SurfaceView.this;
        }
    };

    public SurfaceView(Context context) {
    }

    public SurfaceHolder getHolder() {
        return holder;
    }
}
