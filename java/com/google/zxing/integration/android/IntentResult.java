package com.google.zxing.integration.android;

import android.content.Intent;

/**
 * The outcome of a scan, as read from the result intent by
 * {@link IntentIntegrator#parseActivityResult}. Every field is null when the scan was cancelled or
 * nothing was found, except the original intent.
 */
public final class IntentResult {
    private final String contents;
    private final String formatName;
    private final byte[] rawBytes;
    private final Integer orientation;
    private final String errorCorrectionLevel;
    private final String barcodeImagePath;
    private final Intent originalIntent;

    /** An empty result. */
    public IntentResult() {
        this(null, null, null, null, null, null, null);
    }

    public IntentResult(String contents, String formatName, byte[] rawBytes, Integer orientation,
                        String errorCorrectionLevel, String barcodeImagePath, Intent originalIntent) {
        this.contents = contents;
        this.formatName = formatName;
        this.rawBytes = rawBytes;
        this.orientation = orientation;
        this.errorCorrectionLevel = errorCorrectionLevel;
        this.barcodeImagePath = barcodeImagePath;
        this.originalIntent = originalIntent;
    }

    /** The contents of the code, or null. */
    public String getContents() {
        return contents;
    }

    /** The name of the format found, one of the IntentIntegrator format names, or null. */
    public String getFormatName() {
        return formatName;
    }

    /** The raw bytes of the code, or null when the format has none. */
    public byte[] getRawBytes() {
        return rawBytes;
    }

    /** The orientation of the code in the image, in degrees, or null when unknown. */
    public Integer getOrientation() {
        return orientation;
    }

    /** The error correction level of the code, or null. */
    public String getErrorCorrectionLevel() {
        return errorCorrectionLevel;
    }

    /** Where the picture of the code was saved, or null when none was. */
    public String getBarcodeImagePath() {
        return barcodeImagePath;
    }

    /** The intent the result was read from, or null. */
    public Intent getOriginalIntent() {
        return originalIntent;
    }

    @Override
    public String toString() {
        int rawBytesLength = rawBytes == null ? 0 : rawBytes.length;
        return "Format: " + formatName + '\n'
                + "Contents: " + contents + '\n'
                + "Raw bytes: (" + rawBytesLength + " bytes)\n"
                + "Orientation: " + orientation + '\n'
                + "EC level: " + errorCorrectionLevel + '\n'
                + "Barcode image: " + barcodeImagePath + '\n'
                + "Original intent: " + originalIntent + '\n';
    }
}
