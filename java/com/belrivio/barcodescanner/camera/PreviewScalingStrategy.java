package com.belrivio.barcodescanner.camera;

import android.graphics.Rect;

import com.belrivio.barcodescanner.Size;

import java.util.ArrayList;
import java.util.Collections;
import java.util.Comparator;
import java.util.List;

/**
 * Chooses a camera preview size and decides how the preview is laid out in the viewfinder.
 *
 * Subclasses say how a preview is scaled into the viewfinder ({@link #scalePreview}) and score
 * each preview size by how well it suits that way of scaling ({@link #getScore}); the best preview
 * size is the one with the highest score.
 */
public abstract class PreviewScalingStrategy {

    public PreviewScalingStrategy() {
    }

    /**
     * Returns a new list of the given sizes, best first, by {@link #getScore}. Sizes with the same
     * score keep their order from the input. A null or empty list gives an empty list.
     *
     * With no desired size (null, or a zero width or height, as for a viewfinder that has not
     * been laid out yet) there is nothing to score against, so the sizes are returned in their
     * given order.
     */
    public List<Size> getBestPreviewOrder(List<Size> sizes, final Size desired) {
        if (sizes == null) {
            return new ArrayList<Size>();
        }
        if (!hasArea(desired)) {
            return new ArrayList<Size>(sizes);
        }

        // Score every size once, then sort by score, highest first. The sort is stable.
        List<Scored> scored = new ArrayList<Scored>(sizes.size());
        for (Size size : sizes) {
            scored.add(new Scored(size, getScore(size, desired)));
        }
        Collections.sort(scored, new Comparator<Scored>() {
            @Override
            public int compare(Scored a, Scored b) {
                return Float.compare(b.score, a.score);
            }
        });

        List<Size> ordered = new ArrayList<Size>(scored.size());
        for (Scored s : scored) {
            ordered.add(s.size);
        }
        return ordered;
    }

    /**
     * The best of the given sizes for the desired size: the first of {@link #getBestPreviewOrder}.
     *
     * Returns null when the list is null or empty, and also when there is no desired size (see
     * {@link #getBestPreviewOrder}): with nothing to choose by, no choice is made, and the caller
     * keeps the camera's own preview size.
     */
    public Size getBestPreviewSize(List<Size> sizes, Size desired) {
        if (!hasArea(desired)) {
            return null;
        }
        List<Size> ordered = getBestPreviewOrder(sizes, desired);
        return ordered.isEmpty() ? null : ordered.get(0);
    }

    /**
     * How well a preview size serves the desired size; higher is better. The base rule only
     * prefers an exact match: 1 for a size equal to the desired one, 0.5 for any other size, so
     * that the other sizes keep their given order.
     */
    protected float getScore(Size size, Size desired) {
        return size.equals(desired) ? 1f : 0.5f;
    }

    /**
     * Where the preview goes in the viewfinder, in viewfinder coordinates, once scaled.
     *
     * @param previewSize    the preview size, turned to the display's orientation
     * @param viewfinderSize the size of the view that shows the preview
     */
    public abstract Rect scalePreview(Size previewSize, Size viewfinderSize);

    /** The scaled preview centred on the viewfinder; an overflow is split between the two sides. */
    static Rect centred(Size scaled, Size viewfinderSize) {
        int left = (viewfinderSize.width - scaled.width) / 2;
        int top = (viewfinderSize.height - scaled.height) / 2;
        return new Rect(left, top, left + scaled.width, top + scaled.height);
    }

    /** True for a size with a positive width and height. */
    static boolean hasArea(Size size) {
        return size != null && size.width > 0 && size.height > 0;
    }

    /**
     * The part of a score that comes from scaling a preview frame by {@code factor} (the ratio of
     * shown to captured width), between 0 and 1.
     *
     * Upscaling (factor above 1) shows fewer camera pixels than screen pixels, which blurs the
     * image the scanner works on; it scores the share of screen pixels that come from the camera,
     * 1 / factor². Downscaling only costs time and memory spent on pixels that are thrown away;
     * it is penalised mildly: 1 / (1 + h / 4) for h halvings of the width, so a frame twice as
     * wide as needed scores 0.8 and one four times as wide 0.67.
     */
    static float scaleScore(float factor) {
        if (factor > 1f) {
            return 1f / (factor * factor);
        }
        double halvings = Math.log(1.0 / factor) / Math.log(2.0);
        return (float) (1.0 / (1.0 + halvings / 4.0));
    }

    private static final class Scored {
        final Size size;
        final float score;

        Scored(Size size, float score) {
            this.size = size;
            this.score = score;
        }
    }
}
