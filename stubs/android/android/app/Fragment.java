// Stand-in for android.app.Fragment: a fragment that starts activities through the activity it
// is attached to, where they are recorded. Stand-in only: attachTo(activity) attaches it, as
// adding it to that activity would.
package android.app;

import android.content.Intent;

public class Fragment {
    private volatile Activity activity;

    public Fragment() {
    }

    /** Stand-in only: attaches this fragment to an activity (null detaches it). */
    public void attachTo(Activity activity) {
        this.activity = activity;
    }

    /** The activity this fragment is attached to, or null. */
    public final Activity getActivity() {
        return activity;
    }

    public void startActivityForResult(Intent intent, int requestCode) {
        attachedActivity().startActivityFromFragment(this, intent, requestCode);
    }

    public void startActivity(Intent intent) {
        startActivityForResult(intent, -1);
    }

    private Activity attachedActivity() {
        Activity attached = activity;
        if (attached == null) {
            throw new IllegalStateException("Fragment " + this + " not attached to Activity");
        }
        return attached;
    }
}
