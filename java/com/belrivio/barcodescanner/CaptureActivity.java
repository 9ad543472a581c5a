package com.belrivio.barcodescanner;

import android.app.Activity;

/**
 * The library's own scanning screen, the activity that a scan intent starts unless another one is
 * chosen with {@code IntentIntegrator.setCaptureActivity}.
 */
public class CaptureActivity extends Activity {
}
