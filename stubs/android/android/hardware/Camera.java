// Stand-in for Android's android.hardware.Camera (the old camera API) and for the camera hardware of a
// plain phone, for running the library off a device. The phone has two cameras: 0 faces back (sensor
// orientation 90), 1 faces front (sensor orientation 270). Each camera's parameters are key/value
// strings under Android's usual keys; what a caller does to a camera (preview, display orientation,
// preview target, release) is recorded on it and can be read back. It chooses nothing for the caller.
//
// Members that Android does not have (stand-in only): Camera.resetDevice(), the readers isPreviewing(),
// getDisplayOrientation(), getPreviewDisplay(), getPreviewTexture(), and the public
// no-arg constructor of Camera.Parameters.
package android.hardware;

import android.graphics.Rect;
import android.graphics.SurfaceTexture;
import android.view.SurfaceHolder;

import java.io.IOException;
import java.util.ArrayList;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;

public class Camera {

    /** The phone's two cameras as they are when the phone is new. */
    private static final int[] FACING = {CameraInfo.CAMERA_FACING_BACK, CameraInfo.CAMERA_FACING_FRONT};
    private static final int[] ORIENTATION = {90, 270};
    private static final String[] DEFAULT_PARAMETERS = {
        // 0: back camera
        "preview-size=1920x1080;"
            + "preview-size-values=1920x1080,1280x720,800x480,640x480;"
            + "preview-fps-range=15000,30000;"
            + "preview-fps-range-values=(15000,15000),(15000,30000),(30000,30000);"
            + "focus-mode=auto;"
            + "focus-mode-values=auto,infinity,macro,continuous-video,continuous-picture;"
            + "flash-mode=off;"
            + "flash-mode-values=off,auto,on,torch;"
            + "exposure-compensation=0;"
            + "max-exposure-compensation=12;"
            + "min-exposure-compensation=-12;"
            + "exposure-compensation-step=0.166667;"
            + "max-num-focus-areas=1;"
            + "focus-areas=(0,0,0,0,0);"
            + "max-num-metering-areas=1;"
            + "metering-areas=(0,0,0,0,0);"
            + "video-stabilization=false;"
            + "video-stabilization-supported=true;"
            + "scene-mode=auto;"
            + "scene-mode-values=auto,action,night,barcode;"
            + "zoom-supported=true;"
            + "max-zoom=4;"
            + "zoom-ratios=100,125,150,200,300;"
            + "zoom=0;"
            + "effect=none;"
            + "effect-values=none,mono,negative,sepia",
        // 1: front camera: fixed focus, no flash, no focus or metering areas, no zoom, no stabilization
        "preview-size=1280x720;"
            + "preview-size-values=1280x720,640x480;"
            + "preview-fps-range=15000,30000;"
            + "preview-fps-range-values=(15000,15000),(15000,30000);"
            + "focus-mode=fixed;"
            + "focus-mode-values=fixed;"
            + "exposure-compensation=0;"
            + "max-exposure-compensation=6;"
            + "min-exposure-compensation=-6;"
            + "exposure-compensation-step=0.333333;"
            + "max-num-focus-areas=0;"
            + "max-num-metering-areas=0;"
            + "video-stabilization=false;"
            + "video-stabilization-supported=false;"
            + "scene-mode=auto;"
            + "scene-mode-values=auto,night;"
            + "zoom-supported=false;"
            + "effect=none;"
            + "effect-values=none,mono"
    };

    /** The open camera of each id, or null. */
    private static final Camera[] OPEN = new Camera[FACING.length];

    private final int cameraId;
    private Parameters parameters;
    private boolean previewing;
    private boolean released;
    private int displayOrientation;
    private SurfaceHolder previewDisplay;
    private SurfaceTexture previewTexture;

    private Camera(int cameraId) {
        this.cameraId = cameraId;
        this.parameters = new Parameters();
        this.parameters.unflatten(DEFAULT_PARAMETERS[cameraId]);
    }

    public static int getNumberOfCameras() {
        return FACING.length;
    }

    public static void getCameraInfo(int cameraId, CameraInfo cameraInfo) {
        checkId(cameraId);
        cameraInfo.facing = FACING[cameraId];
        cameraInfo.orientation = ORIENTATION[cameraId];
    }

    /** Opens a camera. As on a device, a camera that is already open, or an unknown id, is refused. */
    public static synchronized Camera open(int cameraId) {
        checkId(cameraId);
        if (OPEN[cameraId] != null) {
            throw new RuntimeException("Fail to connect to camera service: camera " + cameraId + " is in use");
        }
        Camera camera = new Camera(cameraId);
        OPEN[cameraId] = camera;
        return camera;
    }

    /** Stand-in only: releases every open camera, so that the device is as new. */
    public static synchronized void resetDevice() {
        for (Camera camera : OPEN) {
            if (camera != null) {
                camera.release();
            }
        }
    }

    private static void checkId(int cameraId) {
        if (cameraId < 0 || cameraId >= FACING.length) {
            throw new RuntimeException("Fail to connect to camera service: no camera " + cameraId);
        }
    }

    private void checkNotReleased() {
        if (released) {
            throw new RuntimeException("Camera is being used after Camera.release() was called");
        }
    }

    /** A copy of the camera's parameters: changing it changes nothing until setParameters. */
    public synchronized Parameters getParameters() {
        checkNotReleased();
        Parameters copy = new Parameters();
        copy.unflatten(parameters.flatten());
        return copy;
    }

    public synchronized void setParameters(Parameters params) {
        checkNotReleased();
        Parameters copy = new Parameters();
        copy.unflatten(params.flatten());
        parameters = copy;
    }

    public synchronized void startPreview() {
        checkNotReleased();
        previewing = true;
    }

    public synchronized void stopPreview() {
        checkNotReleased();
        previewing = false;
    }

    public synchronized void setDisplayOrientation(int degrees) {
        checkNotReleased();
        displayOrientation = degrees;
    }

    public synchronized void setPreviewDisplay(SurfaceHolder holder) throws IOException {
        checkNotReleased();
        previewDisplay = holder;
        previewTexture = null;
    }

    public synchronized void setPreviewTexture(SurfaceTexture surfaceTexture) throws IOException {
        checkNotReleased();
        previewTexture = surfaceTexture;
        previewDisplay = null;
    }

    /** Stops the preview and frees the camera for the next open. Releasing twice does nothing. */
    public void release() {
        synchronized (Camera.class) {
            synchronized (this) {
                if (released) {
                    return;
                }
                previewing = false;
                released = true;
                if (OPEN[cameraId] == this) {
                    OPEN[cameraId] = null;
                }
            }
        }
    }

    /** Stand-in only: whether the preview runs. */
    public synchronized boolean isPreviewing() {
        return previewing;
    }

    /** Stand-in only: the last value given to setDisplayOrientation (0 at first). */
    public synchronized int getDisplayOrientation() {
        return displayOrientation;
    }

    /** Stand-in only: the holder given to setPreviewDisplay, or null. */
    public synchronized SurfaceHolder getPreviewDisplay() {
        return previewDisplay;
    }

    /** Stand-in only: the texture given to setPreviewTexture, or null. */
    public synchronized SurfaceTexture getPreviewTexture() {
        return previewTexture;
    }

    public static class CameraInfo {
        public static final int CAMERA_FACING_BACK = 0;
        public static final int CAMERA_FACING_FRONT = 1;

        public int facing;
        public int orientation;

        public CameraInfo() {
        }
    }

    public static class Size {
        public int width;
        public int height;

        public Size(int w, int h) {
            width = w;
            height = h;
        }

        @Override
        public boolean equals(Object obj) {
            if (!(obj instanceof Size)) {
                return false;
            }
            Size s = (Size) obj;
            return width == s.width && height == s.height;
        }

        @Override
        public int hashCode() {
            return width * 32713 + height;
        }

        @Override
        public String toString() {
            return width + "x" + height;
        }
    }

    public static class Area {
        public Rect rect;
        public int weight;

        public Area(Rect rect, int weight) {
            this.rect = rect;
            this.weight = weight;
        }

        @Override
        public boolean equals(Object obj) {
            if (!(obj instanceof Area)) {
                return false;
            }
            Area a = (Area) obj;
            if (weight != a.weight) {
                return false;
            }
            if (rect == null || a.rect == null) {
                return rect == a.rect;
            }
            return rect.left == a.rect.left && rect.top == a.rect.top
                && rect.right == a.rect.right && rect.bottom == a.rect.bottom;
        }

        @Override
        public int hashCode() {
            return rect == null ? weight : ((rect.left * 31 + rect.top) * 31 + rect.right) * 31 + rect.bottom + weight;
        }

        @Override
        public String toString() {
            return rect == null ? "(0,0,0,0," + weight + ")"
                : "(" + rect.left + "," + rect.top + "," + rect.right + "," + rect.bottom + "," + weight + ")";
        }
    }

    /**
     * Camera settings as key/value strings, as Android keeps them. On a device they only come from
     * Camera.getParameters(); here the public no-arg constructor also makes an empty one (nothing
     * supported) that a caller can fill with unflatten or set.
     */
    public static class Parameters {
        public static final String FOCUS_MODE_AUTO = "auto";
        public static final String FOCUS_MODE_INFINITY = "infinity";
        public static final String FOCUS_MODE_MACRO = "macro";
        public static final String FOCUS_MODE_CONTINUOUS_VIDEO = "continuous-video";
        public static final String FOCUS_MODE_CONTINUOUS_PICTURE = "continuous-picture";

        public static final String FLASH_MODE_OFF = "off";
        public static final String FLASH_MODE_ON = "on";
        public static final String FLASH_MODE_TORCH = "torch";

        public static final String SCENE_MODE_BARCODE = "barcode";

        public static final String EFFECT_NEGATIVE = "negative";

        public static final int PREVIEW_FPS_MIN_INDEX = 0;
        public static final int PREVIEW_FPS_MAX_INDEX = 1;

        private static final String KEY_PREVIEW_SIZE = "preview-size";
        private static final String KEY_PREVIEW_FPS_RANGE = "preview-fps-range";
        private static final String KEY_FOCUS_MODE = "focus-mode";
        private static final String KEY_FLASH_MODE = "flash-mode";
        private static final String KEY_EXPOSURE_COMPENSATION = "exposure-compensation";
        private static final String KEY_MAX_EXPOSURE_COMPENSATION = "max-exposure-compensation";
        private static final String KEY_MIN_EXPOSURE_COMPENSATION = "min-exposure-compensation";
        private static final String KEY_EXPOSURE_COMPENSATION_STEP = "exposure-compensation-step";
        private static final String KEY_MAX_NUM_FOCUS_AREAS = "max-num-focus-areas";
        private static final String KEY_FOCUS_AREAS = "focus-areas";
        private static final String KEY_MAX_NUM_METERING_AREAS = "max-num-metering-areas";
        private static final String KEY_METERING_AREAS = "metering-areas";
        private static final String KEY_VIDEO_STABILIZATION = "video-stabilization";
        private static final String KEY_VIDEO_STABILIZATION_SUPPORTED = "video-stabilization-supported";
        private static final String KEY_SCENE_MODE = "scene-mode";
        private static final String KEY_ZOOM_SUPPORTED = "zoom-supported";
        private static final String KEY_MAX_ZOOM = "max-zoom";
        private static final String KEY_ZOOM_RATIOS = "zoom-ratios";
        private static final String KEY_ZOOM = "zoom";
        private static final String KEY_EFFECT = "effect";
        private static final String SUPPORTED_VALUES_SUFFIX = "-values";
        private static final String TRUE = "true";
        private static final String NO_AREA = "(0,0,0,0,0)";

        private final LinkedHashMap<String, String> map = new LinkedHashMap<String, String>();

        /** Stand-in only: an empty set of parameters (see the class comment). */
        public Parameters() {
        }

        /** "key=value;key=value", in the order the keys were first set. */
        public String flatten() {
            StringBuilder sb = new StringBuilder();
            for (Map.Entry<String, String> e : map.entrySet()) {
                if (sb.length() > 0) {
                    sb.append(';');
                }
                sb.append(e.getKey()).append('=').append(e.getValue());
            }
            return sb.toString();
        }

        /** Replaces every value by those of a flattened string. */
        public void unflatten(String flattened) {
            map.clear();
            if (flattened == null) {
                return;
            }
            for (String pair : flattened.split(";")) {
                int eq = pair.indexOf('=');
                if (eq > 0) {
                    map.put(pair.substring(0, eq), pair.substring(eq + 1));
                }
            }
        }

        public void set(String key, String value) {
            if (key.indexOf('=') >= 0 || key.indexOf(';') >= 0 || (value != null
                    && (value.indexOf('=') >= 0 || value.indexOf(';') >= 0))) {
                throw new IllegalArgumentException("Key or value contains '=' or ';': " + key + "=" + value);
            }
            put(key, value);
        }

        public void set(String key, int value) {
            put(key, Integer.toString(value));
        }

        public String get(String key) {
            return map.get(key);
        }

        /** Setting null removes the key. */
        private void put(String key, String value) {
            if (value == null) {
                map.remove(key);
            } else {
                map.put(key, value);
            }
        }

        private int getInt(String key, int defaultValue) {
            String value = map.get(key);
            if (value == null) {
                return defaultValue;
            }
            try {
                return Integer.parseInt(value);
            } catch (NumberFormatException e) {
                return defaultValue;
            }
        }

        private float getFloat(String key, float defaultValue) {
            String value = map.get(key);
            if (value == null) {
                return defaultValue;
            }
            try {
                return Float.parseFloat(value);
            } catch (NumberFormatException e) {
                return defaultValue;
            }
        }

        /** Comma-separated values, or null when the key is absent (the feature is not supported). */
        private List<String> split(String key) {
            String value = map.get(key);
            if (value == null) {
                return null;
            }
            List<String> list = new ArrayList<String>();
            for (String s : value.split(",")) {
                if (!s.isEmpty()) {
                    list.add(s);
                }
            }
            return list;
        }

        // Preview size

        public Size getPreviewSize() {
            return parseSize(map.get(KEY_PREVIEW_SIZE));
        }

        public void setPreviewSize(int width, int height) {
            put(KEY_PREVIEW_SIZE, width + "x" + height);
        }

        public List<Size> getSupportedPreviewSizes() {
            List<String> values = split(KEY_PREVIEW_SIZE + SUPPORTED_VALUES_SUFFIX);
            if (values == null) {
                return null;
            }
            List<Size> sizes = new ArrayList<Size>();
            for (String s : values) {
                Size size = parseSize(s);
                if (size != null) {
                    sizes.add(size);
                }
            }
            return sizes;
        }

        private static Size parseSize(String s) {
            if (s == null) {
                return null;
            }
            int x = s.indexOf('x');
            if (x < 0) {
                return null;
            }
            try {
                return new Size(Integer.parseInt(s.substring(0, x)), Integer.parseInt(s.substring(x + 1)));
            } catch (NumberFormatException e) {
                return null;
            }
        }

        // Preview frame rate, in frames per second times 1000

        public void getPreviewFpsRange(int[] range) {
            if (range == null || range.length != 2) {
                throw new IllegalArgumentException("range must be an array with two elements.");
            }
            int[] r = parseRange(map.get(KEY_PREVIEW_FPS_RANGE));
            range[PREVIEW_FPS_MIN_INDEX] = r == null ? 0 : r[0];
            range[PREVIEW_FPS_MAX_INDEX] = r == null ? 0 : r[1];
        }

        public void setPreviewFpsRange(int min, int max) {
            put(KEY_PREVIEW_FPS_RANGE, min + "," + max);
        }

        /** The ranges of "(15000,15000),(15000,30000)", each as {min, max}; null when absent. */
        public List<int[]> getSupportedPreviewFpsRange() {
            String value = map.get(KEY_PREVIEW_FPS_RANGE + SUPPORTED_VALUES_SUFFIX);
            if (value == null) {
                return null;
            }
            List<int[]> ranges = new ArrayList<int[]>();
            int start = value.indexOf('(');
            while (start >= 0) {
                int end = value.indexOf(')', start);
                if (end < 0) {
                    break;
                }
                int[] r = parseRange(value.substring(start + 1, end));
                if (r != null) {
                    ranges.add(r);
                }
                start = value.indexOf('(', end);
            }
            return ranges;
        }

        private static int[] parseRange(String s) {
            if (s == null) {
                return null;
            }
            String[] parts = s.split(",");
            if (parts.length != 2) {
                return null;
            }
            try {
                return new int[] {Integer.parseInt(parts[0].trim()), Integer.parseInt(parts[1].trim())};
            } catch (NumberFormatException e) {
                return null;
            }
        }

        // Focus

        public String getFocusMode() {
            return map.get(KEY_FOCUS_MODE);
        }

        public void setFocusMode(String value) {
            put(KEY_FOCUS_MODE, value);
        }

        public List<String> getSupportedFocusModes() {
            return split(KEY_FOCUS_MODE + SUPPORTED_VALUES_SUFFIX);
        }

        public int getMaxNumFocusAreas() {
            return getInt(KEY_MAX_NUM_FOCUS_AREAS, 0);
        }

        public List<Area> getFocusAreas() {
            return parseAreas(map.get(KEY_FOCUS_AREAS));
        }

        public void setFocusAreas(List<Area> focusAreas) {
            put(KEY_FOCUS_AREAS, flattenAreas(focusAreas));
        }

        // Metering

        public int getMaxNumMeteringAreas() {
            return getInt(KEY_MAX_NUM_METERING_AREAS, 0);
        }

        public List<Area> getMeteringAreas() {
            return parseAreas(map.get(KEY_METERING_AREAS));
        }

        public void setMeteringAreas(List<Area> meteringAreas) {
            put(KEY_METERING_AREAS, flattenAreas(meteringAreas));
        }

        /** "(left,top,right,bottom,weight),..."; "(0,0,0,0,0)" stands for no area. */
        private static String flattenAreas(List<Area> areas) {
            if (areas == null || areas.isEmpty()) {
                return NO_AREA;
            }
            StringBuilder sb = new StringBuilder();
            for (Area area : areas) {
                if (sb.length() > 0) {
                    sb.append(',');
                }
                sb.append(area);
            }
            return sb.toString();
        }

        private static List<Area> parseAreas(String value) {
            if (value == null || value.equals(NO_AREA)) {
                return null;
            }
            List<Area> areas = new ArrayList<Area>();
            int start = value.indexOf('(');
            while (start >= 0) {
                int end = value.indexOf(')', start);
                if (end < 0) {
                    break;
                }
                String[] parts = value.substring(start + 1, end).split(",");
                if (parts.length == 5) {
                    try {
                        int[] n = new int[5];
                        for (int i = 0; i < 5; i++) {
                            n[i] = Integer.parseInt(parts[i].trim());
                        }
                        areas.add(new Area(new Rect(n[0], n[1], n[2], n[3]), n[4]));
                    } catch (NumberFormatException e) {
                        // skip a malformed area
                    }
                }
                start = value.indexOf('(', end);
            }
            return areas.isEmpty() ? null : areas;
        }

        // Flash

        public String getFlashMode() {
            return map.get(KEY_FLASH_MODE);
        }

        public void setFlashMode(String value) {
            put(KEY_FLASH_MODE, value);
        }

        public List<String> getSupportedFlashModes() {
            return split(KEY_FLASH_MODE + SUPPORTED_VALUES_SUFFIX);
        }

        // Exposure compensation, in steps of getExposureCompensationStep() EV

        public int getExposureCompensation() {
            return getInt(KEY_EXPOSURE_COMPENSATION, 0);
        }

        public void setExposureCompensation(int value) {
            put(KEY_EXPOSURE_COMPENSATION, Integer.toString(value));
        }

        public int getMaxExposureCompensation() {
            return getInt(KEY_MAX_EXPOSURE_COMPENSATION, 0);
        }

        public int getMinExposureCompensation() {
            return getInt(KEY_MIN_EXPOSURE_COMPENSATION, 0);
        }

        public float getExposureCompensationStep() {
            return getFloat(KEY_EXPOSURE_COMPENSATION_STEP, 0f);
        }

        // Video stabilization

        public boolean isVideoStabilizationSupported() {
            return TRUE.equals(map.get(KEY_VIDEO_STABILIZATION_SUPPORTED));
        }

        public boolean getVideoStabilization() {
            return TRUE.equals(map.get(KEY_VIDEO_STABILIZATION));
        }

        public void setVideoStabilization(boolean toggle) {
            put(KEY_VIDEO_STABILIZATION, toggle ? TRUE : "false");
        }

        // Scene mode

        public String getSceneMode() {
            return map.get(KEY_SCENE_MODE);
        }

        public void setSceneMode(String value) {
            put(KEY_SCENE_MODE, value);
        }

        public List<String> getSupportedSceneModes() {
            return split(KEY_SCENE_MODE + SUPPORTED_VALUES_SUFFIX);
        }

        // Zoom: an index into getZoomRatios(), whose values are ratios times 100

        public boolean isZoomSupported() {
            return TRUE.equals(map.get(KEY_ZOOM_SUPPORTED));
        }

        public int getMaxZoom() {
            return getInt(KEY_MAX_ZOOM, 0);
        }

        public List<Integer> getZoomRatios() {
            List<String> values = split(KEY_ZOOM_RATIOS);
            if (values == null) {
                return null;
            }
            List<Integer> ratios = new ArrayList<Integer>();
            for (String s : values) {
                try {
                    ratios.add(Integer.valueOf(s.trim()));
                } catch (NumberFormatException e) {
                    // skip a malformed ratio
                }
            }
            return ratios;
        }

        public int getZoom() {
            return getInt(KEY_ZOOM, 0);
        }

        public void setZoom(int value) {
            put(KEY_ZOOM, Integer.toString(value));
        }

        // Color effect

        public String getColorEffect() {
            return map.get(KEY_EFFECT);
        }

        public void setColorEffect(String value) {
            put(KEY_EFFECT, value);
        }

        public List<String> getSupportedColorEffects() {
            return split(KEY_EFFECT + SUPPORTED_VALUES_SUFFIX);
        }
    }
}
