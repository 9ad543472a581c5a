package com.belrivio.barcodescanner.camera;

import android.graphics.Rect;

import com.belrivio.barcodescanner.Size;

import java.util.List;

/**
 * The display side of the camera setup: the display rotation, the size of the viewfinder that
 * shows the preview, and the strategy that picks the preview size and scales the preview into the
 * viewfinder.
 */
public class DisplayConfiguration {
    private final int rotation;
    private final Size viewfinderSize;
    private PreviewScalingStrategy previewScalingStrategy = new FitCenterStrategy();

    /**
     * A configuration without a viewfinder size: it asks for no particular preview size.
     *
     * @param rotation rotation of the display, in degrees, clockwise
     */
    public DisplayConfiguration(int rotation) {
        this(rotation, null);
    }

    /**
     * @param rotation       rotation of the display, in degrees, clockwise
     * @param viewfinderSize size of the viewfinder in the display's orientation (wider than high
     *                       means landscape); may be null
     */
    public DisplayConfiguration(int rotation, Size viewfinderSize) {
        this.rotation = rotation;
        this.viewfinderSize = viewfinderSize;
    }

    /** The strategy in use; a {@link FitCenterStrategy} unless another one was set. */
    public PreviewScalingStrategy getPreviewScalingStrategy() {
        return previewScalingStrategy;
    }

    /** Sets the strategy; null puts back the default {@link FitCenterStrategy}. */
    public void setPreviewScalingStrategy(PreviewScalingStrategy previewScalingStrategy) {
        this.previewScalingStrategy =
                previewScalingStrategy != null ? previewScalingStrategy : new FitCenterStrategy();
    }

    /** The rotation to apply to the preview box and images, in degrees, clockwise. */
    public int getRotation() {
        return rotation;
    }

    /** The viewfinder size given at construction, or null. */
    public Size getViewfinderSize() {
        return viewfinderSize;
    }

    /**
     * The preview size to ask the camera for: the viewfinder size, turned to the camera's
     * landscape orientation (width and height swapped) when the phone is in portrait. A new Size
     * each time; null when there is no viewfinder size.
     */
    public Size getDesiredPreviewSize(boolean isPortrait) {
        if (viewfinderSize == null) {
            return null;
        }
        return isPortrait ? viewfinderSize.rotate() : new Size(viewfinderSize.width, viewfinderSize.height);
    }

    /**
     * The best of the camera's preview sizes for this display, by the strategy. Null when there is
     * no viewfinder size (the camera then keeps its own preview size) or no sizes.
     */
    public Size getBestPreviewSize(List<Size> sizes, boolean isPortrait) {
        return previewScalingStrategy.getBestPreviewSize(sizes, getDesiredPreviewSize(isPortrait));
    }

    /**
     * Where the preview goes in the viewfinder, by the strategy.
     *
     * @param size the preview size, already turned to the display's orientation
     * @throws IllegalStateException when there is no viewfinder size to scale into
     */
    public Rect scalePreview(Size size) {
        if (viewfinderSize == null) {
            throw new IllegalStateException("No viewfinder size to scale the preview into");
        }
        return previewScalingStrategy.scalePreview(size, viewfinderSize);
    }
}
