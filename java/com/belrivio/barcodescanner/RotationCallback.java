package com.belrivio.barcodescanner;

/**
 * Told by {@link RotationListener} when the display rotation changes.
 */
public interface RotationCallback {
    /**
     * @param rotation the new display rotation, one of the {@code Surface.ROTATION_*} values
     */
    void onRotationChanged(int rotation);
}
