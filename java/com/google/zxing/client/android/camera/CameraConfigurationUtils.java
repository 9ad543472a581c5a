package com.google.zxing.client.android.camera;

import android.graphics.Rect;
import android.hardware.Camera;

import com.belrivio.barcodescanner.camera.CameraSettings;

import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collection;
import java.util.Collections;
import java.util.Comparator;
import java.util.List;

/**
 * Chooses camera parameters for scanning. Each setter picks only among the values that the
 * parameters say are supported, and leaves the parameters unchanged when there is nothing suitable.
 * They change the Camera.Parameters object only; the caller hands it to Camera.setParameters.
 */
public final class CameraConfigurationUtils {

    /** Default preview frame-rate window, in frames per second. */
    private static final int MIN_FPS = 10;
    private static final int MAX_FPS = 30;

    /**
     * Exposure compensation, as the fraction of the way from the minimum to the maximum: with the
     * torch on there is light enough for the middle (no compensation on a symmetric range); without
     * it, the image is brightened.
     */
    private static final float EXPOSURE_FRACTION_LIGHT_ON = 0.5f;
    private static final float EXPOSURE_FRACTION_LIGHT_OFF = 0.75f;

    /**
     * Focus and metering area: a square in the middle of the image. Camera area coordinates run
     * from -1000 to 1000 on each axis, so this is the middle tenth of each side.
     */
    private static final int AREA_HALF_SIDE = 100;
    private static final int AREA_WEIGHT = 1000;

    private CameraConfigurationUtils() {
    }

    /**
     * Sets the focus mode for the requested behaviour: the matching camera mode if supported, else
     * auto focus. Safe mode, used when a first configuration failed, tries auto focus only and skips
     * the continuous, infinity and macro modes, which some cameras handle badly.
     */
    public static void setFocus(Camera.Parameters parameters, CameraSettings.FocusMode focusModeSetting,
                                boolean safeMode) {
        List<String> supported = parameters.getSupportedFocusModes();
        String focusMode = null;
        if (safeMode || focusModeSetting == null || focusModeSetting == CameraSettings.FocusMode.AUTO) {
            focusMode = findSettableValue(supported, Camera.Parameters.FOCUS_MODE_AUTO);
        } else if (focusModeSetting == CameraSettings.FocusMode.CONTINUOUS) {
            // Continuous-picture focuses faster than continuous-video, so it comes first.
            focusMode = findSettableValue(supported,
                    Camera.Parameters.FOCUS_MODE_CONTINUOUS_PICTURE,
                    Camera.Parameters.FOCUS_MODE_CONTINUOUS_VIDEO,
                    Camera.Parameters.FOCUS_MODE_AUTO);
        } else if (focusModeSetting == CameraSettings.FocusMode.INFINITY) {
            focusMode = findSettableValue(supported,
                    Camera.Parameters.FOCUS_MODE_INFINITY,
                    Camera.Parameters.FOCUS_MODE_AUTO);
        } else if (focusModeSetting == CameraSettings.FocusMode.MACRO) {
            focusMode = findSettableValue(supported,
                    Camera.Parameters.FOCUS_MODE_MACRO,
                    Camera.Parameters.FOCUS_MODE_AUTO);
        }
        if (focusMode != null && !focusMode.equals(parameters.getFocusMode())) {
            parameters.setFocusMode(focusMode);
        }
    }

    /** Turns the torch on (torch mode, else flash on) or off, where the camera has a flash. */
    public static void setTorch(Camera.Parameters parameters, boolean on) {
        List<String> supported = parameters.getSupportedFlashModes();
        String flashMode;
        if (on) {
            flashMode = findSettableValue(supported,
                    Camera.Parameters.FLASH_MODE_TORCH,
                    Camera.Parameters.FLASH_MODE_ON);
        } else {
            flashMode = findSettableValue(supported, Camera.Parameters.FLASH_MODE_OFF);
        }
        if (flashMode != null && !flashMode.equals(parameters.getFlashMode())) {
            parameters.setFlashMode(flashMode);
        }
    }

    /**
     * Sets the exposure compensation to a fraction of the supported range that depends on the light
     * (see EXPOSURE_FRACTION_*). Nothing happens when the camera has no range.
     */
    public static void setBestExposure(Camera.Parameters parameters, boolean lightOn) {
        int min = parameters.getMinExposureCompensation();
        int max = parameters.getMaxExposureCompensation();
        float step = parameters.getExposureCompensationStep();
        if ((min == 0 && max == 0) || step <= 0.0f || min > max) {
            return;
        }
        float fraction = lightOn ? EXPOSURE_FRACTION_LIGHT_ON : EXPOSURE_FRACTION_LIGHT_OFF;
        int index = Math.round(min + fraction * (max - min));
        index = Math.max(min, Math.min(max, index));
        if (parameters.getExposureCompensation() != index) {
            parameters.setExposureCompensation(index);
        }
    }

    /** setBestPreviewFPS with the default window of MIN_FPS to MAX_FPS frames per second. */
    public static void setBestPreviewFPS(Camera.Parameters parameters) {
        setBestPreviewFPS(parameters, MIN_FPS, MAX_FPS);
    }

    /**
     * Sets the widest supported preview frame-rate range that lies within [minFPS, maxFPS] (in
     * frames per second; the camera counts in thousandths). Of two equally wide ranges, the faster
     * one is taken.
     */
    public static void setBestPreviewFPS(Camera.Parameters parameters, int minFPS, int maxFPS) {
        List<int[]> supportedRanges = parameters.getSupportedPreviewFpsRange();
        if (supportedRanges == null || supportedRanges.isEmpty()) {
            return;
        }
        int[] best = null;
        for (int[] range : supportedRanges) {
            int low = range[Camera.Parameters.PREVIEW_FPS_MIN_INDEX];
            int high = range[Camera.Parameters.PREVIEW_FPS_MAX_INDEX];
            if (low < minFPS * 1000 || high > maxFPS * 1000) {
                continue;
            }
            if (best == null) {
                best = range;
                continue;
            }
            int width = high - low;
            int bestWidth = best[Camera.Parameters.PREVIEW_FPS_MAX_INDEX] - best[Camera.Parameters.PREVIEW_FPS_MIN_INDEX];
            if (width > bestWidth || (width == bestWidth && high > best[Camera.Parameters.PREVIEW_FPS_MAX_INDEX])) {
                best = range;
            }
        }
        if (best == null) {
            return;
        }
        int[] current = new int[2];
        parameters.getPreviewFpsRange(current);
        if (!Arrays.equals(current, best)) {
            parameters.setPreviewFpsRange(best[Camera.Parameters.PREVIEW_FPS_MIN_INDEX],
                    best[Camera.Parameters.PREVIEW_FPS_MAX_INDEX]);
        }
    }

    /** Focuses on the middle of the image, where the camera takes focus areas. */
    public static void setFocusArea(Camera.Parameters parameters) {
        if (parameters.getMaxNumFocusAreas() > 0) {
            parameters.setFocusAreas(buildMiddleArea());
        }
    }

    /** Meters on the middle of the image, where the camera takes metering areas. */
    public static void setMetering(Camera.Parameters parameters) {
        if (parameters.getMaxNumMeteringAreas() > 0) {
            parameters.setMeteringAreas(buildMiddleArea());
        }
    }

    private static List<Camera.Area> buildMiddleArea() {
        List<Camera.Area> areas = new ArrayList<Camera.Area>(1);
        areas.add(new Camera.Area(
                new Rect(-AREA_HALF_SIDE, -AREA_HALF_SIDE, AREA_HALF_SIDE, AREA_HALF_SIDE), AREA_WEIGHT));
        return areas;
    }

    /** Turns video stabilization on, where the camera has it. */
    public static void setVideoStabilization(Camera.Parameters parameters) {
        if (parameters.isVideoStabilizationSupported() && !parameters.getVideoStabilization()) {
            parameters.setVideoStabilization(true);
        }
    }

    /** Selects the barcode scene mode, where the camera has it. */
    public static void setBarcodeSceneMode(Camera.Parameters parameters) {
        if (Camera.Parameters.SCENE_MODE_BARCODE.equals(parameters.getSceneMode())) {
            return;
        }
        String sceneMode = findSettableValue(parameters.getSupportedSceneModes(),
                Camera.Parameters.SCENE_MODE_BARCODE);
        if (sceneMode != null) {
            parameters.setSceneMode(sceneMode);
        }
    }

    /**
     * Sets the zoom whose ratio is nearest to targetRatio (1.0 is no zoom). The camera lists its
     * ratios in hundredths, one for each zoom index; of two equally near, the smaller zoom is taken.
     */
    public static void setZoom(Camera.Parameters parameters, double targetRatio) {
        if (!parameters.isZoomSupported()) {
            return;
        }
        List<Integer> ratios = parameters.getZoomRatios();
        if (ratios == null || ratios.isEmpty()) {
            return;
        }
        double target100 = 100.0 * targetRatio;
        int bestIndex = 0;
        double smallestDiff = Double.POSITIVE_INFINITY;
        for (int i = 0; i < ratios.size(); i++) {
            double diff = Math.abs(ratios.get(i) - target100);
            if (diff < smallestDiff) {
                smallestDiff = diff;
                bestIndex = i;
            }
        }
        if (parameters.getZoom() != bestIndex) {
            parameters.setZoom(bestIndex);
        }
    }

    /** Shows the image in negative colours, where the camera has that effect. */
    public static void setInvertColor(Camera.Parameters parameters) {
        if (Camera.Parameters.EFFECT_NEGATIVE.equals(parameters.getColorEffect())) {
            return;
        }
        String colorMode = findSettableValue(parameters.getSupportedColorEffects(),
                Camera.Parameters.EFFECT_NEGATIVE);
        if (colorMode != null) {
            parameters.setColorEffect(colorMode);
        }
    }

    /** The parameters as text: one "key=value" a line, sorted by key. */
    public static String collectStats(Camera.Parameters parameters) {
        return collectStats(parameters == null ? null : parameters.flatten());
    }

    /** A flattened parameter string ("key=value;key=value") as text: one "key=value" a line, sorted. */
    public static String collectStats(CharSequence flattenedParams) {
        if (flattenedParams == null) {
            return "";
        }
        List<String> pairs = new ArrayList<String>();
        for (String pair : flattenedParams.toString().split(";")) {
            if (!pair.isEmpty()) {
                pairs.add(pair);
            }
        }
        Collections.sort(pairs, new Comparator<String>() {
            @Override
            public int compare(String a, String b) {
                return keyOf(a).compareTo(keyOf(b));
            }
        });
        StringBuilder result = new StringBuilder();
        for (String pair : pairs) {
            result.append(pair).append('\n');
        }
        return result.toString();
    }

    private static String keyOf(String pair) {
        int eq = pair.indexOf('=');
        return eq < 0 ? pair : pair.substring(0, eq);
    }

    /** The first desired value that is supported, or null. */
    private static String findSettableValue(Collection<String> supportedValues, String... desiredValues) {
        if (supportedValues == null) {
            return null;
        }
        for (String desired : desiredValues) {
            if (supportedValues.contains(desired)) {
                return desired;
            }
        }
        return null;
    }
}
