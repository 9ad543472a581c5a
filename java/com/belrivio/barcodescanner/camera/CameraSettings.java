package com.belrivio.barcodescanner.camera;

import com.google.zxing.client.android.camera.open.OpenCameraInterface;

/**
 * What the camera manager asks of the camera. Every value is a plain field with a getter and a
 * setter; the camera manager reads them when it opens and configures the camera.
 */
public class CameraSettings {

    /** The focus behaviour asked for; CameraConfigurationUtils.setFocus maps it to a camera mode. */
    public enum FocusMode {
        AUTO,
        CONTINUOUS,
        INFINITY,
        MACRO
    }

    /** The camera to open; NO_REQUESTED_CAMERA picks the first back-facing one. */
    private int requestedCameraId = OpenCameraInterface.NO_REQUESTED_CAMERA;
    /** Show the image in negative colours, for light codes on a dark ground. */
    private boolean scanInverted = false;
    /** Use the camera's barcode scene mode, where it has one. */
    private boolean barcodeSceneModeEnabled = false;
    /** Meter and focus on the middle of the image, with video stabilization where supported. */
    private boolean meteringEnabled = false;
    /** Let the library set the focus mode at all; when off, the camera keeps the mode it has. */
    private boolean autoFocusEnabled = true;
    /** Ask for continuous focus, whatever the focus mode says. */
    private boolean continuousFocusEnabled = false;
    /** Adjust the exposure compensation to the light (torch on or off). */
    private boolean exposureEnabled = false;
    /** Switch the torch with the ambient light; kept here for the component that watches the light. */
    private boolean autoTorchEnabled = false;
    private FocusMode focusMode = FocusMode.AUTO;

    public CameraSettings() {
    }

    public int getRequestedCameraId() {
        return requestedCameraId;
    }

    public void setRequestedCameraId(int requestedCameraId) {
        this.requestedCameraId = requestedCameraId;
    }

    public boolean isScanInverted() {
        return scanInverted;
    }

    public void setScanInverted(boolean scanInverted) {
        this.scanInverted = scanInverted;
    }

    public boolean isBarcodeSceneModeEnabled() {
        return barcodeSceneModeEnabled;
    }

    public void setBarcodeSceneModeEnabled(boolean barcodeSceneModeEnabled) {
        this.barcodeSceneModeEnabled = barcodeSceneModeEnabled;
    }

    public boolean isMeteringEnabled() {
        return meteringEnabled;
    }

    public void setMeteringEnabled(boolean meteringEnabled) {
        this.meteringEnabled = meteringEnabled;
    }

    public boolean isAutoFocusEnabled() {
        return autoFocusEnabled;
    }

    public void setAutoFocusEnabled(boolean autoFocusEnabled) {
        this.autoFocusEnabled = autoFocusEnabled;
    }

    public boolean isContinuousFocusEnabled() {
        return continuousFocusEnabled;
    }

    public void setContinuousFocusEnabled(boolean continuousFocusEnabled) {
        this.continuousFocusEnabled = continuousFocusEnabled;
    }

    public boolean isExposureEnabled() {
        return exposureEnabled;
    }

    public void setExposureEnabled(boolean exposureEnabled) {
        this.exposureEnabled = exposureEnabled;
    }

    public boolean isAutoTorchEnabled() {
        return autoTorchEnabled;
    }

    public void setAutoTorchEnabled(boolean autoTorchEnabled) {
        this.autoTorchEnabled = autoTorchEnabled;
    }

    public FocusMode getFocusMode() {
        return focusMode;
    }

    public void setFocusMode(FocusMode focusMode) {
        this.focusMode = focusMode;
    }
}
