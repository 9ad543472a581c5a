package com.belrivio.barcodescanner;

import android.content.Context;
import android.view.OrientationEventListener;
import android.view.WindowManager;

/**
 * Follows the rotation of the default display and tells a {@link RotationCallback} each time it
 * changes.
 *
 * The orientation sensor reports every few degrees of movement, but the display only rotates in
 * quarter turns; the callback hears about the quarter turns only. One callback at a time: calling
 * {@link #listen} again replaces the earlier one.
 */
public class RotationListener {
    // Guarded by this; the sensor may report on another thread than the one that calls listen.
    private WindowManager windowManager;
    private OrientationEventListener orientationEventListener;
    private RotationCallback callback;
    private int lastRotation;

    public RotationListener() {
    }

    public void listen(Context context, RotationCallback callback) {
        if (context == null || callback == null) {
            throw new IllegalArgumentException("listen needs a context and a callback");
        }
        synchronized (this) {
            // Stop following for the earlier callback before taking the new one.
            stop();

            this.callback = callback;
            this.windowManager = (WindowManager) context.getSystemService(Context.WINDOW_SERVICE);
            // The rotation at the time of listening is the starting point: it is not reported.
            this.lastRotation = windowManager.getDefaultDisplay().getRotation();

            this.orientationEventListener = new OrientationEventListener(context) {
                @Override
                public void onOrientationChanged(int orientation) {
                    onOrientationEvent(this);
                }
            };
            if (orientationEventListener.canDetectOrientation()) {
                orientationEventListener.enable();
            }
        }
    }

    public void stop() {
        synchronized (this) {
            if (orientationEventListener != null) {
                orientationEventListener.disable();
            }
            orientationEventListener = null;
            windowManager = null;
            callback = null;
        }
    }

    private void onOrientationEvent(OrientationEventListener source) {
        RotationCallback toTell;
        int rotation;
        synchronized (this) {
            // An event from a listener that was stopped or replaced in the meantime is dropped.
            if (source != orientationEventListener) {
                return;
            }
            rotation = windowManager.getDefaultDisplay().getRotation();
            if (rotation == lastRotation) {
                return;
            }
            lastRotation = rotation;
            toTell = callback;
        }
        // Told outside the lock, so that the callback may call listen or stop itself.
        toTell.onRotationChanged(rotation);
    }
}
