package com.belrivio.barcodescanner.camera;

import android.graphics.Rect;

import com.belrivio.barcodescanner.Size;

/**
 * Stretches the preview to the viewfinder on both axes. The whole camera frame fills the whole
 * viewfinder; when the aspect ratios differ, the image is distorted.
 */
public class FitXYStrategy extends PreviewScalingStrategy {

    public FitXYStrategy() {
    }

    /**
     * Scores a size by how little it is distorted (the smaller of the two axis scale factors over
     * the larger: 1 when the aspect ratios match), times the scaling score ({@link #scaleScore})
     * for the mean of the two factors, so that upscaling is penalised strongly and downscaling
     * mildly.
     */
    @Override
    protected float getScore(Size size, Size desired) {
        if (!hasArea(size) || !hasArea(desired)) {
            return 0f;
        }
        float scaleX = (float) desired.width / size.width;
        float scaleY = (float) desired.height / size.height;
        float undistorted = Math.min(scaleX, scaleY) / Math.max(scaleX, scaleY);
        float factor = (float) Math.sqrt(scaleX * scaleY);
        return undistorted * scaleScore(factor);
    }

    @Override
    public Rect scalePreview(Size previewSize, Size viewfinderSize) {
        return new Rect(0, 0, viewfinderSize.width, viewfinderSize.height);
    }
}
