package com.belrivio.barcodescanner.camera;

import android.graphics.Rect;

import com.belrivio.barcodescanner.Size;

/**
 * Scales the preview so that it fits in the viewfinder, centred. The whole camera frame is shown;
 * when the aspect ratios differ, the viewfinder has empty bands on two sides.
 */
public class FitCenterStrategy extends PreviewScalingStrategy {

    public FitCenterStrategy() {
    }

    /**
     * Scores a size by how much of the viewfinder it fills once fitted (1 when the aspect ratios
     * match), times the scaling score ({@link #scaleScore}: upscaling is penalised strongly,
     * downscaling mildly). A size of the desired aspect ratio and at least its size, but not much
     * larger, scores best.
     */
    @Override
    protected float getScore(Size size, Size desired) {
        if (!hasArea(size) || !hasArea(desired)) {
            return 0f;
        }
        Size fitted = size.scaleFit(desired);
        float filled = (float) ((double) fitted.width * fitted.height
                / ((double) desired.width * desired.height));
        float factor = (float) fitted.width / size.width;
        return filled * scaleScore(factor);
    }

    @Override
    public Rect scalePreview(Size previewSize, Size viewfinderSize) {
        return centred(previewSize.scaleFit(viewfinderSize), viewfinderSize);
    }
}
