// Stand-in for android.app.Activity: a context that records every intent it is asked to start
// instead of starting anything. Stand-in only: getStartedCount(), getLastStartedIntent(),
// getLastRequestCode() and getLastStartedFrom() read what was recorded.
package android.app;

import android.content.Context;
import android.content.Intent;

import java.util.ArrayList;
import java.util.List;

public class Activity extends Context {
    public static final int RESULT_CANCELED = 0;
    public static final int RESULT_OK = -1;

    private static final class Started {
        final Intent intent;
        final int requestCode;
        final Object from;

        Started(Intent intent, int requestCode, Object from) {
            this.intent = intent;
            this.requestCode = requestCode;
            this.from = from;
        }
    }

    private final List<Started> started = new ArrayList<>();

    public Activity() {
    }

    public void startActivityForResult(Intent intent, int requestCode) {
        record(intent, requestCode, this);
    }

    /** Recorded with request code -1, as Android starts it: no result is expected. */
    public void startActivity(Intent intent) {
        startActivityForResult(intent, -1);
    }

    /** What a fragment of this activity calls to start an activity. */
    public void startActivityFromFragment(Fragment fragment, Intent intent, int requestCode) {
        record(intent, requestCode, fragment);
    }

    /** What a support (androidx) fragment of this activity calls to start an activity. */
    public void startActivityFromFragment(androidx.fragment.app.Fragment fragment, Intent intent, int requestCode) {
        record(intent, requestCode, fragment);
    }

    /** Stand-in only: how many intents this activity (or its fragments) was asked to start. */
    public synchronized int getStartedCount() {
        return started.size();
    }

    /** Stand-in only: the last intent asked to start, or null when none was. */
    public synchronized Intent getLastStartedIntent() {
        return started.isEmpty() ? null : last().intent;
    }

    /** Stand-in only: the request code of the last start (-1 for startActivity). */
    public synchronized int getLastRequestCode() {
        return last().requestCode;
    }

    /** Stand-in only: who asked for the last start: this activity, or the fragment that did. */
    public synchronized Object getLastStartedFrom() {
        return last().from;
    }

    private synchronized void record(Intent intent, int requestCode, Object from) {
        if (intent == null) {
            throw new NullPointerException("intent");
        }
        started.add(new Started(intent, requestCode, from));
    }

    private Started last() {
        if (started.isEmpty()) {
            throw new IllegalStateException("no activity was started");
        }
        return started.get(started.size() - 1);
    }
}
