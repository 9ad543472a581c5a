// Stand-in for android.view.Display: the stand-in phone's one display and its rotation.
// Stand-in only: Display.turnTo(rotation, orientationDegrees) plays a user turning the phone.
package android.view;

public final class Display {
    // What WindowManager.getDefaultDisplay() returns.
    static final Display PHONE_DISPLAY = new Display();

    // Shared by every caller: there is one phone. The phone starts upright.
    private static volatile int rotation = Surface.ROTATION_0;

    private Display() {
    }

    /** One of the Surface.ROTATION_* values. */
    public int getRotation() {
        return rotation;
    }

    /**
     * Stand-in only: the user turns the phone so that the orientation sensor reads
     * {@code orientationDegrees} (0..359, or -1 when the phone lies flat) and the display settles
     * at {@code rotation} (a Surface.ROTATION_* value). The rotation is set first, then every
     * enabled OrientationEventListener hears the new orientation, on the calling thread. The
     * rotation may stay the same while the orientation changes (0° to 10°, say).
     */
    public static void turnTo(int rotation, int orientationDegrees) {
        if (rotation < Surface.ROTATION_0 || rotation > Surface.ROTATION_270) {
            throw new IllegalArgumentException("rotation must be 0..3 (Surface.ROTATION_*): " + rotation);
        }
        if (orientationDegrees < OrientationEventListener.ORIENTATION_UNKNOWN || orientationDegrees > 359) {
            throw new IllegalArgumentException("orientation must be -1..359 degrees: " + orientationDegrees);
        }
        Display.rotation = rotation;
        OrientationEventListener.dispatch(orientationDegrees);
    }
}
