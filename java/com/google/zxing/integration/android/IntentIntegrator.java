package com.google.zxing.integration.android;

import android.app.Activity;
import android.content.Intent;

import com.belrivio.barcodescanner.CaptureActivity;
import com.google.zxing.client.android.Intents;

import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collection;
import java.util.Collections;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;

/**
 * Starts a scan from an activity or a fragment and reads its result.
 *
 * <pre>
 * new IntentIntegrator(activity).setPrompt("Scan a code").initiateScan();
 * ...
 * // in onActivityResult:
 * IntentResult result = IntentIntegrator.parseActivityResult(requestCode, resultCode, data);
 * </pre>
 *
 * Every option is kept as an extra of the scan intent, under its {@link Intents.Scan} key.
 */
public class IntentIntegrator {
    /** The request code a scan is started with, unless another is set with setRequestCode. */
    public static final int REQUEST_CODE = 0x0000c0de;

    // The format names the scanner understands.
    public static final String UPC_A = "UPC_A";
    public static final String UPC_E = "UPC_E";
    public static final String EAN_8 = "EAN_8";
    public static final String EAN_13 = "EAN_13";
    public static final String RSS_14 = "RSS_14";
    public static final String RSS_EXPANDED = "RSS_EXPANDED";
    public static final String CODE_39 = "CODE_39";
    public static final String CODE_93 = "CODE_93";
    public static final String CODE_128 = "CODE_128";
    public static final String ITF = "ITF";
    public static final String DATA_MATRIX = "DATA_MATRIX";
    public static final String PDF_417 = "PDF_417";
    public static final String QR_CODE = "QR_CODE";

    /** The codes found on products. */
    public static final Collection<String> PRODUCT_CODE_TYPES = list(UPC_A, UPC_E, EAN_8, EAN_13, RSS_14);

    /** The one-dimensional (bar) codes. */
    public static final Collection<String> ONE_D_CODE_TYPES =
            list(UPC_A, UPC_E, EAN_8, EAN_13, RSS_14, RSS_EXPANDED, CODE_39, CODE_93, CODE_128, ITF);

    /**
     * Every format above. It is a real collection rather than null, so that it can be read and
     * listed; asking for it gives the same scan as asking for no particular format (null).
     */
    public static final Collection<String> ALL_CODE_TYPES =
            list(UPC_A, UPC_E, EAN_8, EAN_13, RSS_14, RSS_EXPANDED, CODE_39, CODE_93, CODE_128, ITF,
                    DATA_MATRIX, PDF_417, QR_CODE);

    private final Activity activity;
    // At most one of the two is set: the fragment the integrator was made for.
    private android.app.Fragment fragment;
    private androidx.fragment.app.Fragment supportFragment;

    private final Map<String, Object> moreExtras = new LinkedHashMap<>();
    private Collection<String> desiredBarcodeFormats;
    private Class<?> captureActivity;
    private int requestCode = REQUEST_CODE;

    /** An integrator that starts the scan from this activity. */
    public IntentIntegrator(Activity activity) {
        if (activity == null) {
            throw new IllegalArgumentException("activity is null");
        }
        this.activity = activity;
    }

    /** An integrator that starts the scan from this fragment, so that the fragment gets the result. */
    public static IntentIntegrator forFragment(android.app.Fragment fragment) {
        IntentIntegrator integrator = new IntentIntegrator(activityOf(fragment == null ? null : fragment.getActivity()));
        integrator.fragment = fragment;
        return integrator;
    }

    /** An integrator that starts the scan from this support fragment, so that it gets the result. */
    public static IntentIntegrator forSupportFragment(androidx.fragment.app.Fragment fragment) {
        IntentIntegrator integrator = new IntentIntegrator(activityOf(fragment == null ? null : fragment.getActivity()));
        integrator.supportFragment = fragment;
        return integrator;
    }

    // A fragment's activity gives the scan intent its package; without one there is nothing to
    // start the scan from, which is better told now than at the first scan.
    private static Activity activityOf(Activity activity) {
        if (activity == null) {
            throw new IllegalStateException("the fragment is missing or not attached to an activity");
        }
        return activity;
    }

    /** The extras added to the scan intent, by key; changes to it reach the next scan intent. */
    public Map<String, Object> getMoreExtras() {
        return moreExtras;
    }

    /**
     * Adds an extra to the scan intent. A String, Integer, Long, Boolean, Double, Float or byte[]
     * keeps its type; any other value goes as its toString(). A null value removes the extra.
     */
    public final IntentIntegrator addExtra(String key, Object value) {
        if (value == null) {
            moreExtras.remove(key);
        } else {
            moreExtras.put(key, value);
        }
        return this;
    }

    /** The message shown while scanning; null leaves the scanner's own. */
    public final IntentIntegrator setPrompt(String prompt) {
        return addExtra(Intents.Scan.PROMPT_MESSAGE, prompt);
    }

    /** Which camera to scan with; a negative id leaves the choice to the scanner. */
    public IntentIntegrator setCameraId(int cameraId) {
        return addExtra(Intents.Scan.CAMERA_ID, cameraId >= 0 ? Integer.valueOf(cameraId) : null);
    }

    public IntentIntegrator setBeepEnabled(boolean enabled) {
        return addExtra(Intents.Scan.BEEP_ENABLED, enabled);
    }

    /** Whether the scanner saves a picture of the code, see IntentResult.getBarcodeImagePath. */
    public IntentIntegrator setBarcodeImageEnabled(boolean enabled) {
        return addExtra(Intents.Scan.BARCODE_IMAGE_ENABLED, enabled);
    }

    /** How long to scan before giving up, in milliseconds; 0 or less means no time limit. */
    public IntentIntegrator setTimeout(long timeout) {
        return addExtra(Intents.Scan.TIMEOUT, timeout > 0 ? Long.valueOf(timeout) : null);
    }

    /** Whether the scanner keeps the screen orientation it starts in. */
    public IntentIntegrator setOrientationLocked(boolean locked) {
        return addExtra(Intents.Scan.ORIENTATION_LOCKED, locked);
    }

    /**
     * The request code to start the scan with. It must fit in 16 bits, as fragments require.
     * With a code other than REQUEST_CODE, read the result with parseActivityResult(resultCode,
     * intent), since the three-argument form only accepts REQUEST_CODE.
     */
    public IntentIntegrator setRequestCode(int requestCode) {
        if (requestCode < 0 || requestCode > 0xffff) {
            throw new IllegalArgumentException("request code must be 0..65535: " + requestCode);
        }
        this.requestCode = requestCode;
        return this;
    }

    /** The activity class to scan with; null goes back to the default. */
    public IntentIntegrator setCaptureActivity(Class<?> captureActivity) {
        this.captureActivity = captureActivity;
        return this;
    }

    /** The activity class the scan intent starts. */
    public Class<?> getCaptureActivity() {
        return captureActivity != null ? captureActivity : getDefaultCaptureActivity();
    }

    /** The library's own scanning activity. */
    protected Class<?> getDefaultCaptureActivity() {
        return CaptureActivity.class;
    }

    /** The formats to look for; null or none means every format. */
    public IntentIntegrator setDesiredBarcodeFormats(String... formats) {
        return setDesiredBarcodeFormats(formats == null ? null : Arrays.asList(formats));
    }

    /** The formats to look for; null, empty or all of ALL_CODE_TYPES means every format. */
    public IntentIntegrator setDesiredBarcodeFormats(Collection<String> formats) {
        // Copied, so that later changes to the caller's collection do not reach the scan.
        desiredBarcodeFormats = formats == null || formats.isEmpty() || formats.containsAll(ALL_CODE_TYPES)
                ? null : new ArrayList<>(formats);
        return this;
    }

    /** The intent that starts a scan with the options set so far. */
    public Intent createScanIntent() {
        Intent intent = new Intent(Intents.Scan.ACTION);
        intent.setClass(activity, getCaptureActivity());
        // The scanner is a passing screen: it should not stay in the task, under the app's own.
        intent.addFlags(Intent.FLAG_ACTIVITY_CLEAR_TOP | Intent.FLAG_ACTIVITY_NEW_DOCUMENT);
        for (Map.Entry<String, Object> extra : moreExtras.entrySet()) {
            putExtra(intent, extra.getKey(), extra.getValue());
        }
        // Put last, so that the desired formats win over an extra added under the same key.
        if (desiredBarcodeFormats != null) {
            intent.putExtra(Intents.Scan.FORMATS, String.join(",", desiredBarcodeFormats));
        }
        return intent;
    }

    private static void putExtra(Intent intent, String key, Object value) {
        if (value instanceof String) {
            intent.putExtra(key, (String) value);
        } else if (value instanceof Integer) {
            intent.putExtra(key, (int) (Integer) value);
        } else if (value instanceof Long) {
            intent.putExtra(key, (long) (Long) value);
        } else if (value instanceof Boolean) {
            intent.putExtra(key, (boolean) (Boolean) value);
        } else if (value instanceof Double) {
            intent.putExtra(key, (double) (Double) value);
        } else if (value instanceof Float) {
            intent.putExtra(key, (float) (Float) value);
        } else if (value instanceof byte[]) {
            intent.putExtra(key, (byte[]) value);
        } else if (value != null) {
            intent.putExtra(key, value.toString());
        }
    }

    /** Starts a scan for a result, from the fragment if the integrator was made for one. */
    public final void initiateScan() {
        startActivityForResult(createScanIntent(), requestCode);
    }

    /** Starts a scan for these formats (null: every format); they stay set for later scans. */
    public final void initiateScan(Collection<String> desiredBarcodeFormats) {
        setDesiredBarcodeFormats(desiredBarcodeFormats);
        initiateScan();
    }

    /** Starts an activity for a result, from the fragment if the integrator was made for one. */
    protected void startActivityForResult(Intent intent, int code) {
        if (fragment != null) {
            fragment.startActivityForResult(intent, code);
        } else if (supportFragment != null) {
            supportFragment.startActivityForResult(intent, code);
        } else {
            activity.startActivityForResult(intent, code);
        }
    }

    /** Starts an activity without waiting for a result, from the fragment if there is one. */
    protected void startActivity(Intent intent) {
        if (fragment != null) {
            fragment.startActivity(intent);
        } else if (supportFragment != null) {
            supportFragment.startActivity(intent);
        } else {
            activity.startActivity(intent);
        }
    }

    /**
     * Reads a scan result from onActivityResult, or returns null when the request code is not
     * REQUEST_CODE (the result is for another request).
     */
    public static IntentResult parseActivityResult(int requestCode, int resultCode, Intent intent) {
        return requestCode == REQUEST_CODE ? parseActivityResult(resultCode, intent) : null;
    }

    /**
     * Reads a scan result. When the scan did not succeed (a result code other than RESULT_OK, or
     * no intent) the result is empty but for the original intent.
     */
    public static IntentResult parseActivityResult(int resultCode, Intent intent) {
        if (resultCode != Activity.RESULT_OK || intent == null) {
            return new IntentResult(null, null, null, null, null, null, intent);
        }
        // An absent orientation is null rather than some default number of degrees.
        int orientation = intent.getIntExtra(Intents.Scan.RESULT_ORIENTATION, Integer.MIN_VALUE);
        return new IntentResult(
                intent.getStringExtra(Intents.Scan.RESULT),
                intent.getStringExtra(Intents.Scan.RESULT_FORMAT),
                intent.getByteArrayExtra(Intents.Scan.RESULT_BYTES),
                orientation == Integer.MIN_VALUE ? null : orientation,
                intent.getStringExtra(Intents.Scan.RESULT_ERROR_CORRECTION_LEVEL),
                intent.getStringExtra(Intents.Scan.RESULT_BARCODE_IMAGE_PATH),
                intent);
    }

    private static List<String> list(String... formats) {
        return Collections.unmodifiableList(Arrays.asList(formats));
    }
}
