// Stand-in for android.content.Intent: an action, a component class, flags and typed extras kept
// in a map. Stand-in only: getComponentClassName() reads the component's class name (on Android,
// getComponent().getClassName()).
package android.content;

import java.util.Arrays;
import java.util.LinkedHashMap;
import java.util.Map;

public class Intent {
    public static final int FLAG_ACTIVITY_NEW_DOCUMENT = 0x00080000;
    public static final int FLAG_ACTIVITY_CLEAR_TOP = 0x04000000;

    private String action;
    private String componentClassName;
    private int flags;
    private final Map<String, Object> extras = new LinkedHashMap<>();

    public Intent() {
    }

    public Intent(String action) {
        this.action = action;
    }

    public String getAction() {
        return action;
    }

    public Intent setAction(String action) {
        this.action = action;
        return this;
    }

    /** Names the activity class to start; the package context is not needed here. */
    public Intent setClass(Context packageContext, Class<?> cls) {
        this.componentClassName = cls == null ? null : cls.getName();
        return this;
    }

    /** Stand-in only: the binary name of the class set by setClass, or null. */
    public String getComponentClassName() {
        return componentClassName;
    }

    public Intent addFlags(int flags) {
        this.flags |= flags;
        return this;
    }

    public int getFlags() {
        return flags;
    }

    public Intent putExtra(String name, String value) {
        return put(name, value);
    }

    public Intent putExtra(String name, int value) {
        return put(name, value);
    }

    public Intent putExtra(String name, long value) {
        return put(name, value);
    }

    public Intent putExtra(String name, boolean value) {
        return put(name, value);
    }

    public Intent putExtra(String name, double value) {
        return put(name, value);
    }

    public Intent putExtra(String name, float value) {
        return put(name, value);
    }

    public Intent putExtra(String name, byte[] value) {
        return put(name, value);
    }

    public boolean hasExtra(String name) {
        return extras.containsKey(name);
    }

    // As on Android, a typed getter gives the default (or null) when the extra is missing or was
    // put with another type: an int extra is not read back as a long.

    public String getStringExtra(String name) {
        return get(name, String.class, null);
    }

    public int getIntExtra(String name, int defaultValue) {
        return get(name, Integer.class, defaultValue);
    }

    public long getLongExtra(String name, long defaultValue) {
        return get(name, Long.class, defaultValue);
    }

    public boolean getBooleanExtra(String name, boolean defaultValue) {
        return get(name, Boolean.class, defaultValue);
    }

    public byte[] getByteArrayExtra(String name) {
        return get(name, byte[].class, null);
    }

    private Intent put(String name, Object value) {
        extras.put(name, value);
        return this;
    }

    private <T> T get(String name, Class<T> type, T defaultValue) {
        Object value = extras.get(name);
        return type.isInstance(value) ? type.cast(value) : defaultValue;
    }

    @Override
    public String toString() {
        StringBuilder text = new StringBuilder("Intent {");
        if (action != null) {
            text.append(" act=").append(action);
        }
        if (componentClassName != null) {
            text.append(" cmp=").append(componentClassName);
        }
        if (flags != 0) {
            text.append(" flg=0x").append(Integer.toHexString(flags));
        }
        if (!extras.isEmpty()) {
            text.append(" extras={");
            String separator = "";
            for (Map.Entry<String, Object> extra : extras.entrySet()) {
                Object value = extra.getValue();
                text.append(separator).append(extra.getKey()).append('=')
                        .append(value instanceof byte[] ? Arrays.toString((byte[]) value) : String.valueOf(value));
                separator = ", ";
            }
            text.append('}');
        }
        return text.append(" }").toString();
    }
}
