// Stand-in for android.view.Surface: only its rotation constants, the values that
// Display.getRotation() returns.
package android.view;

public class Surface {
    public static final int ROTATION_0 = 0;
    public static final int ROTATION_90 = 1;
    public static final int ROTATION_180 = 2;
    public static final int ROTATION_270 = 3;

    private Surface() {
    }
}
