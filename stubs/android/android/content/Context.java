// Stand-in for android.content.Context: the phone's context, reduced to the one system service
// that the library asks for (the window manager, through which it reads the display rotation).
package android.content;

import android.view.WindowManager;

public class Context {
    public static final String WINDOW_SERVICE = "window";

    // The stand-in phone has one window manager, shared by every context.
    private static final WindowManager WINDOW_MANAGER = new WindowManager();

    public Context() {
    }

    /** The window manager for {@link #WINDOW_SERVICE}; null for any other service name. */
    public Object getSystemService(String name) {
        return WINDOW_SERVICE.equals(name) ? WINDOW_MANAGER : null;
    }
}
