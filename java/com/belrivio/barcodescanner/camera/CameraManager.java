package com.belrivio.barcodescanner.camera;

import android.content.Context;
import android.hardware.Camera;
import android.view.SurfaceHolder;

import com.belrivio.barcodescanner.Size;
import com.google.zxing.client.android.camera.CameraConfigurationUtils;
import com.google.zxing.client.android.camera.open.OpenCameraInterface;

import java.io.IOException;
import java.util.ArrayList;
import java.util.List;
import java.util.Objects;

/**
 * Opens, configures and closes the camera, and runs its preview.
 *
 * The order is: open(), setDisplayConfiguration(..), configure(), setPreviewDisplay(..),
 * startPreview(), and at the end stopPreview() and close().
 */
public final class CameraManager {

    private final Context context;
    private CameraSettings settings = new CameraSettings();
    private DisplayConfiguration displayConfiguration;

    private Camera camera;
    private Camera.CameraInfo cameraInfo;
    private boolean previewing;
    /** The camera's parameters as they were when opened, so a failed configuration can start over. */
    private String defaultParameters;

    /** Degrees the camera image must turn clockwise to show upright on the display; -1 until configured. */
    private int rotationDegrees = -1;
    /** The preview size as the camera delivers it; null until configured. */
    private Size naturalPreviewSize;
    /** The preview size as shown on the display (turned when the camera is rotated); null until configured. */
    private Size previewSize;

    public CameraManager(Context context) {
        this.context = context;
    }

    /**
     * Opens the camera that the settings ask for.
     *
     * @throws IllegalStateException if a camera is already open
     * @throws RuntimeException if there is no such camera or it cannot be opened
     */
    public void open() {
        if (camera != null) {
            throw new IllegalStateException("Camera is already open; close() it first");
        }
        int requestedId = settings.getRequestedCameraId();
        int id = OpenCameraInterface.getCameraId(requestedId);
        Camera opened = OpenCameraInterface.open(requestedId);
        if (opened == null) {
            throw new RuntimeException("Failed to open camera: no camera for requested id " + requestedId);
        }
        Camera.CameraInfo info = new Camera.CameraInfo();
        Camera.getCameraInfo(id, info);
        camera = opened;
        cameraInfo = info;
        defaultParameters = null;
    }

    /**
     * Configures the open camera for the display: display orientation, preview size and the
     * settings. If the camera refuses the parameters, they are tried again in safe mode.
     *
     * @throws IllegalStateException if no camera is open or there is no display configuration
     */
    public void configure() {
        if (camera == null) {
            throw new IllegalStateException("Camera not open: call open() before configure()");
        }
        if (displayConfiguration == null) {
            throw new IllegalStateException(
                    "No display configuration: call setDisplayConfiguration() before configure()");
        }
        rotationDegrees = calculateDisplayRotation();
        camera.setDisplayOrientation(displayOrientation());
        try {
            setParameters(false);
        } catch (RuntimeException e) {
            // Some cameras refuse some of the chosen values: try again with only the safe ones.
            setParameters(true);
        }
        Camera.Size size = camera.getParameters().getPreviewSize();
        if (size == null) {
            naturalPreviewSize = null;
            previewSize = null;
        } else {
            naturalPreviewSize = new Size(size.width, size.height);
            previewSize = isCameraRotated() ? naturalPreviewSize.rotate() : naturalPreviewSize;
        }
    }

    private void setParameters(boolean safeMode) {
        Camera.Parameters parameters = camera.getParameters();
        if (defaultParameters == null) {
            defaultParameters = parameters.flatten();
        } else {
            // Start again from the camera's own values, not from what an earlier attempt set.
            parameters.unflatten(defaultParameters);
        }

        if (settings.isAutoFocusEnabled()) {
            CameraSettings.FocusMode focusMode = settings.isContinuousFocusEnabled()
                    ? CameraSettings.FocusMode.CONTINUOUS
                    : settings.getFocusMode();
            CameraConfigurationUtils.setFocus(parameters, focusMode, safeMode);
        }

        if (!safeMode) {
            CameraConfigurationUtils.setTorch(parameters, false);
            if (settings.isScanInverted()) {
                CameraConfigurationUtils.setInvertColor(parameters);
            }
            if (settings.isBarcodeSceneModeEnabled()) {
                CameraConfigurationUtils.setBarcodeSceneMode(parameters);
            }
            if (settings.isMeteringEnabled()) {
                CameraConfigurationUtils.setVideoStabilization(parameters);
                CameraConfigurationUtils.setFocusArea(parameters);
                CameraConfigurationUtils.setMetering(parameters);
            }
            if (settings.isExposureEnabled()) {
                CameraConfigurationUtils.setBestExposure(parameters, false);
            }
        }

        Size best = choosePreviewSize(parameters);
        if (best != null) {
            parameters.setPreviewSize(best.width, best.height);
        }
        camera.setParameters(parameters);
    }

    /** The display configuration's choice among the camera's preview sizes; null if it has none. */
    private Size choosePreviewSize(Camera.Parameters parameters) {
        List<Camera.Size> supported = parameters.getSupportedPreviewSizes();
        if (supported == null || supported.isEmpty()) {
            return null;
        }
        List<Size> sizes = new ArrayList<Size>(supported.size());
        for (Camera.Size size : supported) {
            sizes.add(new Size(size.width, size.height));
        }
        return displayConfiguration.getBestPreviewSize(sizes, isCameraRotated());
    }

    /**
     * The clockwise turn, in degrees, from the camera image to the display: the sensor orientation
     * less the display's rotation for a back camera, plus it for a front camera (whose image is
     * mirrored).
     */
    private int calculateDisplayRotation() {
        int degrees = displayRotationDegrees(displayConfiguration.getRotation());
        if (cameraInfo.facing == Camera.CameraInfo.CAMERA_FACING_FRONT) {
            return (cameraInfo.orientation + degrees) % 360;
        }
        return (cameraInfo.orientation - degrees + 360) % 360;
    }

    /** The value for Camera.setDisplayOrientation: a front camera's preview is mirrored, so it turns back. */
    private int displayOrientation() {
        if (cameraInfo.facing == Camera.CameraInfo.CAMERA_FACING_FRONT) {
            return (360 - rotationDegrees) % 360;
        }
        return rotationDegrees;
    }

    /** The display rotation as DisplayConfiguration gives it: in degrees, clockwise (0, 90, 180 or 270). */
    private static int displayRotationDegrees(int rotation) {
        if (rotation != 0 && rotation != 90 && rotation != 180 && rotation != 270) {
            throw new IllegalArgumentException("Unknown display rotation: " + rotation + " degrees");
        }
        return rotation;
    }

    /** Shows the preview in the holder's surface. */
    public void setPreviewDisplay(SurfaceHolder holder) throws IOException {
        setPreviewDisplay(new CameraSurface(holder));
    }

    /** Shows the preview in the given surface. */
    public void setPreviewDisplay(CameraSurface surface) throws IOException {
        if (camera == null) {
            throw new IllegalStateException("Camera not open: call open() before setPreviewDisplay()");
        }
        if (surface == null) {
            throw new IllegalArgumentException("surface may not be null");
        }
        surface.setPreview(camera);
    }

    /** Starts the preview; it keeps running until stopPreview() or close(). */
    public void startPreview() {
        if (camera == null) {
            throw new IllegalStateException("Camera not open: call open() before startPreview()");
        }
        if (!previewing) {
            camera.startPreview();
            previewing = true;
        }
    }

    /** Stops the preview, if it runs. */
    public void stopPreview() {
        if (camera != null && previewing) {
            camera.stopPreview();
        }
        previewing = false;
    }

    /** Stops the preview and releases the camera. Closing a closed manager does nothing. */
    public void close() {
        if (camera != null) {
            stopPreview();
            camera.release();
            camera = null;
        }
        cameraInfo = null;
        defaultParameters = null;
        rotationDegrees = -1;
        naturalPreviewSize = null;
        previewSize = null;
    }

    /**
     * Turns the torch on or off, if the camera has one; with exposure adjustment enabled, the
     * exposure follows the light (a camera without a flash keeps its exposure). Does nothing when
     * no camera is open.
     */
    public void setTorch(boolean on) {
        if (camera == null || on == isTorchOn()) {
            return;
        }
        Camera.Parameters parameters = camera.getParameters();
        String flashMode = parameters.getFlashMode();
        CameraConfigurationUtils.setTorch(parameters, on);
        if (settings.isExposureEnabled() && !Objects.equals(flashMode, parameters.getFlashMode())) {
            CameraConfigurationUtils.setBestExposure(parameters, on);
        }
        camera.setParameters(parameters);
    }

    /** Whether the open camera's flash is lit (torch or on); false when no camera is open. */
    public boolean isTorchOn() {
        if (camera == null) {
            return false;
        }
        String flashMode = camera.getParameters().getFlashMode();
        return Camera.Parameters.FLASH_MODE_ON.equals(flashMode)
                || Camera.Parameters.FLASH_MODE_TORCH.equals(flashMode);
    }

    /**
     * Lets the callback change the camera's parameters and sets what it returns (nothing if it
     * returns null). Does nothing when no camera is open.
     */
    public void changeCameraParameters(CameraParametersCallback callback) {
        if (camera == null || callback == null) {
            return;
        }
        Camera.Parameters changed = callback.changeCameraParameters(camera.getParameters());
        if (changed != null) {
            camera.setParameters(changed);
        }
    }

    /** The open camera, or null. */
    public Camera getCamera() {
        return camera;
    }

    public boolean isOpen() {
        return camera != null;
    }

    /** Degrees the camera image turns clockwise to show upright: 0, 90, 180 or 270; -1 until configured. */
    public int getCameraRotation() {
        return rotationDegrees;
    }

    /** Whether the camera image is turned a quarter relative to the display; false until configured. */
    public boolean isCameraRotated() {
        if (rotationDegrees == -1) {
            return false;
        }
        return rotationDegrees % 180 != 0;
    }

    /** The preview size as the camera delivers it; null until configured. */
    public Size getNaturalPreviewSize() {
        return naturalPreviewSize;
    }

    /** The preview size as shown on the display, i.e. turned when the camera is rotated; null until configured. */
    public Size getPreviewSize() {
        return previewSize;
    }

    public CameraSettings getCameraSettings() {
        return settings;
    }

    /** Settings take effect on the next open() and configure(). */
    public void setCameraSettings(CameraSettings settings) {
        if (settings == null) {
            throw new IllegalArgumentException("settings may not be null");
        }
        this.settings = settings;
    }

    public DisplayConfiguration getDisplayConfiguration() {
        return displayConfiguration;
    }

    public void setDisplayConfiguration(DisplayConfiguration displayConfiguration) {
        this.displayConfiguration = displayConfiguration;
    }
}
