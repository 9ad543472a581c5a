package com.belrivio.barcodescanner.camera;

import android.graphics.Rect;

import com.belrivio.barcodescanner.Size;

/**
 * Scales the preview so that it covers the viewfinder, centred, and crops what overflows. The
 * viewfinder is filled; when the aspect ratios differ, two edges of the camera frame are not
 * shown, so the returned rectangle may start at a negative left or top.
 */
public class CenterCropStrategy extends PreviewScalingStrategy {

    public CenterCropStrategy() {
    }

    /**
     * Scores a size by the share of the scaled frame that stays visible in the viewfinder (1 when
     * the aspect ratios match, less the more is cropped), times the scaling score
     * ({@link #scaleScore}: upscaling is penalised strongly, downscaling mildly).
     */
    @Override
    protected float getScore(Size size, Size desired) {
        if (!hasArea(size) || !hasArea(desired)) {
            return 0f;
        }
        Size covering = size.scaleCrop(desired);
        float visible = (float) ((double) desired.width * desired.height
                / ((double) covering.width * covering.height));
        float factor = (float) covering.width / size.width;
        return visible * scaleScore(factor);
    }

    @Override
    public Rect scalePreview(Size previewSize, Size viewfinderSize) {
        return centred(previewSize.scaleCrop(viewfinderSize), viewfinderSize);
    }
}
