package com.google.zxing.client.android;

/**
 * The names of the actions and extras that a scan intent and its result carry.
 */
public final class Intents {
    private Intents() {
    }

    /** The scan action, its options and the extras of its result. */
    public static final class Scan {
        /** The action that starts the scanner. */
        public static final String ACTION = "com.google.zxing.client.android.SCAN";

        /** Which kinds of code to look for, as one mode name (PRODUCT_MODE, QR_CODE_MODE, ...). */
        public static final String MODE = "SCAN_MODE";
        public static final String PRODUCT_MODE = "PRODUCT_MODE";
        public static final String ONE_D_MODE = "ONE_D_MODE";
        public static final String QR_CODE_MODE = "QR_CODE_MODE";
        public static final String DATA_MATRIX_MODE = "DATA_MATRIX_MODE";
        public static final String AZTEC_MODE = "AZTEC_MODE";
        public static final String PDF417_MODE = "PDF417_MODE";

        /** Which formats to look for, as format names joined with commas; overrides MODE. */
        public static final String FORMATS = "SCAN_FORMATS";

        /** The character set to decode the contents with. */
        public static final String CHARACTER_SET = "CHARACTER_SET";

        /** Which camera to scan with (int camera id). */
        public static final String CAMERA_ID = "SCAN_CAMERA_ID";

        /** Whether to beep on a successful scan (boolean). */
        public static final String BEEP_ENABLED = "BEEP_ENABLED";

        /** Whether to save a picture of the scanned code, see RESULT_BARCODE_IMAGE_PATH (boolean). */
        public static final String BARCODE_IMAGE_ENABLED = "BARCODE_IMAGE_ENABLED";

        /** Whether the scanner keeps the screen orientation it starts in (boolean). */
        public static final String ORIENTATION_LOCKED = "SCAN_ORIENTATION_LOCKED";

        /** The message shown while scanning (String). */
        public static final String PROMPT_MESSAGE = "PROMPT_MESSAGE";

        /** How long to scan before giving up, in milliseconds (long). */
        public static final String TIMEOUT = "TIMEOUT";

        /** Whether to look for normal, inverted (light on dark) or both kinds of code (int). */
        public static final String SCAN_TYPE = "SCAN_TYPE";
        public static final int NORMAL_SCAN = 0;
        public static final int INVERTED_SCAN = 1;
        public static final int MIXED_SCAN = 2;

        /** Result: the contents of the code (String). */
        public static final String RESULT = "SCAN_RESULT";
        /** Result: the name of the format found (String). */
        public static final String RESULT_FORMAT = "SCAN_RESULT_FORMAT";
        /** Result: the UPC/EAN extension, when there is one (String). */
        public static final String RESULT_UPC_EAN_EXTENSION = "SCAN_RESULT_UPC_EAN_EXTENSION";
        /** Result: the raw bytes of the code, when the format has them (byte[]). */
        public static final String RESULT_BYTES = "SCAN_RESULT_BYTES";
        /** Result: the orientation of the code in the image, in degrees (int). */
        public static final String RESULT_ORIENTATION = "SCAN_RESULT_ORIENTATION";
        /** Result: the error correction level of the code (String). */
        public static final String RESULT_ERROR_CORRECTION_LEVEL = "SCAN_RESULT_ERROR_CORRECTION_LEVEL";
        /** Result: byte segments of the code, under this prefix followed by 0, 1, ... (byte[]). */
        public static final String RESULT_BYTE_SEGMENTS_PREFIX = "SCAN_RESULT_BYTE_SEGMENTS_";
        /** Result: the path of the saved picture of the code (String). */
        public static final String RESULT_BARCODE_IMAGE_PATH = "SCAN_RESULT_IMAGE_PATH";

        private Scan() {
        }
    }
}
