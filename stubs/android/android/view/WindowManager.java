// Stand-in for android.view.WindowManager (an interface on Android, a class here so that the
// stand-in Context can make the phone's one instance): it only hands out the default display.
package android.view;

public class WindowManager {
    public WindowManager() {
    }

    /** The phone's one display. */
    public Display getDefaultDisplay() {
        return Display.PHONE_DISPLAY;
    }
}
