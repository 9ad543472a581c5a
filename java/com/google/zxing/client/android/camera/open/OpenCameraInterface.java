package com.google.zxing.client.android.camera.open;

import android.hardware.Camera;

/** Finds and opens a camera of the device. */
public final class OpenCameraInterface {

    /** Asks for no camera in particular: the first back-facing one is taken. */
    public static final int NO_REQUESTED_CAMERA = -1;

    private OpenCameraInterface() {
    }

    /**
     * Which camera to open.
     *
     * @param requestedId a camera id, or a negative value (NO_REQUESTED_CAMERA) for no camera in
     *                    particular
     * @return the requested camera if the device has it; with none requested, the first back-facing
     *         camera, else camera 0; -1 when the device has no cameras or not the requested one
     */
    public static int getCameraId(int requestedId) {
        int numCameras = Camera.getNumberOfCameras();
        if (numCameras == 0) {
            return -1;
        }
        if (requestedId >= 0) {
            return requestedId < numCameras ? requestedId : -1;
        }
        Camera.CameraInfo cameraInfo = new Camera.CameraInfo();
        for (int id = 0; id < numCameras; id++) {
            Camera.getCameraInfo(id, cameraInfo);
            if (cameraInfo.facing == Camera.CameraInfo.CAMERA_FACING_BACK) {
                return id;
            }
        }
        // No back-facing camera: a device with only a front camera still gets one.
        return 0;
    }

    /**
     * Opens the camera that getCameraId chooses.
     *
     * @return the open camera, or null when there is no camera to open. A camera that the device
     *         refuses to open (e.g. one already in use) fails with the device's RuntimeException.
     */
    public static Camera open(int requestedId) {
        int cameraId = getCameraId(requestedId);
        if (cameraId == -1) {
            return null;
        }
        return Camera.open(cameraId);
    }
}
