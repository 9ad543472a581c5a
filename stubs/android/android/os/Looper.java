// Stand-in for Android's android.os.Looper: only the thread identity part, with no message
// queue and no loop(). A thread gets a Looper by calling prepare(); prepareMainLooper() does the
// same and also makes that thread the main thread. Here the runtime's bridge calls
// prepareMainLooper() (by reflection) on the thread that starts the runtime, as Android does on
// an app's main thread.
package android.os;

public final class Looper {
    private static final ThreadLocal<Looper> threadLooper = new ThreadLocal<Looper>();
    private static Looper mainLooper;

    private Looper() {
    }

    /** Gives the calling thread a Looper of its own; a thread may be prepared once only. */
    public static void prepare() {
        if (threadLooper.get() != null) {
            throw new RuntimeException("Only one Looper may be created per thread");
        }
        threadLooper.set(new Looper());
    }

    /** Prepares the calling thread and marks it as the main thread; allowed once per process. */
    public static void prepareMainLooper() {
        prepare();
        synchronized (Looper.class) {
            if (mainLooper != null) {
                throw new IllegalStateException("The main Looper has already been prepared.");
            }
            mainLooper = threadLooper.get();
        }
    }

    /** The main thread's Looper, or null while no thread has been prepared as the main one. */
    public static Looper getMainLooper() {
        synchronized (Looper.class) {
            return mainLooper;
        }
    }

    /** The calling thread's Looper, or null when the thread has not been prepared. */
    public static Looper myLooper() {
        return threadLooper.get();
    }
}
