package com.belrivio.barcodescanner;

import android.os.Looper;

/** Small checks shared by the scanner classes. */
public class Util {
    public Util() {
    }

    /**
     * Throws an {@link IllegalStateException} unless called on the main (UI) thread.
     * A process without a main Looper has no main thread, so every call fails there too.
     */
    public static void validateMainThread() {
        Looper main = Looper.getMainLooper();
        if (main == null || main != Looper.myLooper()) {
            throw new IllegalStateException("Must be called from the main thread.");
        }
    }
}
