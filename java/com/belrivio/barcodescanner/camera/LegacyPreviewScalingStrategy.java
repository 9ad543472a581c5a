package com.belrivio.barcodescanner.camera;

import android.graphics.Rect;

import com.belrivio.barcodescanner.Size;

/**
 * The older scaling rule: the preview is only ever doubled or halved, never scaled by any other
 * factor, so that camera pixels map evenly onto screen pixels. It is scaled to the smallest such
 * size that covers the viewfinder, centred, and what overflows is cropped (the returned rectangle
 * may start at a negative left or top).
 */
public class LegacyPreviewScalingStrategy extends PreviewScalingStrategy {

    public LegacyPreviewScalingStrategy() {
    }

    /**
     * Scales {@code from} by a power of two (1, 2, 4, ... or 1/2, 1/4, ...) to the smallest size
     * that covers {@code to}: doubled while it does not cover it, halved while the half still
     * covers it. Halving stops before a side would become zero.
     *
     * @throws IllegalArgumentException when {@code from} has no area
     */
    public static Size scale(Size from, Size to) {
        if (from.width <= 0 || from.height <= 0) {
            throw new IllegalArgumentException("Cannot scale a size without area: " + from);
        }
        Size current = from;
        // The limit keeps a doubling from overflowing int.
        while (!to.fitsIn(current)
                && current.width <= Integer.MAX_VALUE / 2 && current.height <= Integer.MAX_VALUE / 2) {
            current = current.scale(2, 1);
        }
        while (true) {
            Size half = current.scale(1, 2);
            if (half.width == 0 || half.height == 0 || !to.fitsIn(half)) {
                break;
            }
            current = half;
        }
        return current;
    }

    /**
     * Scores a size by the share of its scaled frame ({@link #scale}) that stays visible in the
     * viewfinder, times the scaling score ({@link #scaleScore}: a doubling is penalised strongly,
     * a halving mildly). A size that already covers the desired size with little overflow scores
     * best.
     */
    @Override
    protected float getScore(Size size, Size desired) {
        if (!hasArea(size) || !hasArea(desired)) {
            return 0f;
        }
        Size scaled = scale(size, desired);
        float visible = (float) ((double) desired.width * desired.height
                / ((double) scaled.width * scaled.height));
        float factor = (float) scaled.width / size.width;
        return visible * scaleScore(factor);
    }

    @Override
    public Rect scalePreview(Size previewSize, Size viewfinderSize) {
        return centred(scale(previewSize, viewfinderSize), viewfinderSize);
    }
}
