// Stand-in for android.view.OrientationEventListener: the stand-in phone's orientation sensor.
// Listeners that are enabled hear each Display.turnTo, on the thread that turns the phone.
package android.view;

import android.content.Context;

import java.util.concurrent.CopyOnWriteArrayList;

public abstract class OrientationEventListener {
    public static final int ORIENTATION_UNKNOWN = -1;

    private static final CopyOnWriteArrayList<OrientationEventListener> ENABLED = new CopyOnWriteArrayList<>();

    public OrientationEventListener(Context context) {
    }

    public void enable() {
        ENABLED.addIfAbsent(this);
    }

    public void disable() {
        ENABLED.remove(this);
    }

    /** The stand-in phone always has an orientation sensor. */
    public boolean canDetectOrientation() {
        return true;
    }

    /** Orientation in degrees (0..359), or ORIENTATION_UNKNOWN when the phone lies flat. */
    public abstract void onOrientationChanged(int orientation);

    // Called by Display.turnTo. A listener disabled by an earlier one during this dispatch is
    // skipped, as it would be on a phone.
    static void dispatch(int orientation) {
        for (OrientationEventListener listener : ENABLED) {
            if (ENABLED.contains(listener)) {
                listener.onOrientationChanged(orientation);
            }
        }
    }
}
