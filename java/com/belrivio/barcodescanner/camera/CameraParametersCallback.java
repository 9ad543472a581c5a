package com.belrivio.barcodescanner.camera;

import android.hardware.Camera;

/** Lets a caller change the camera parameters; see CameraManager.changeCameraParameters. */
public interface CameraParametersCallback {
    /**
     * Changes the parameters.
     *
     * @param params the camera's current parameters (a copy)
     * @return the parameters to set on the camera; null leaves the camera as it is
     */
    Camera.Parameters changeCameraParameters(Camera.Parameters params);
}
