package com.belrivio.barcodescanner;

/**
 * A width and a height in pixels, as used for camera preview sizes and viewfinder sizes.
 *
 * The fields are public and writable. Operations never change this size; they return a new one.
 * Results are rounded down to whole pixels. scaleFit and scaleCrop need this size to have a
 * positive width and height (an empty size has no aspect ratio).
 */
public class Size implements Comparable {
    public int width;
    public int height;

    public Size(int width, int height) {
        this.width = width;
        this.height = height;
    }

    /** The same size turned by 90 degrees: width and height swapped. */
    public Size rotate() {
        return new Size(height, width);
    }

    /** This size multiplied by numerator / denominator, on both sides. */
    public Size scale(int numerator, int denominator) {
        // Multiply in long so that a large numerator does not overflow before the division.
        return new Size((int) ((long) width * numerator / denominator),
                (int) ((long) height * numerator / denominator));
    }

    /**
     * The largest size with this aspect ratio that fits in {@code into}: one side equals the
     * matching side of {@code into}, the other is no larger than its match.
     */
    public Size scaleFit(Size into) {
        // width / height <= into.width / into.height, compared without division:
        // this size is relatively taller, so the heights decide.
        if ((long) width * into.height <= (long) into.width * height) {
            return new Size((int) ((long) width * into.height / height), into.height);
        } else {
            return new Size(into.width, (int) ((long) height * into.width / width));
        }
    }

    /**
     * The smallest size with this aspect ratio that covers {@code into}: one side equals the
     * matching side of {@code into}, the other is no smaller than its match.
     */
    public Size scaleCrop(Size into) {
        // This size is relatively wider (or the same shape), so the heights decide.
        if ((long) width * into.height >= (long) into.width * height) {
            return new Size((int) ((long) width * into.height / height), into.height);
        } else {
            return new Size(into.width, (int) ((long) height * into.width / width));
        }
    }

    /** True when neither side is larger than the matching side of {@code other}. */
    public boolean fitsIn(Size other) {
        return width <= other.width && height <= other.height;
    }

    /**
     * Orders sizes by area. Two sizes of the same area compare as 0 even when they differ
     * (1920x1080 and 1080x1920, for example), so this order is not consistent with equals.
     */
    @Override
    public int compareTo(Object o) {
        Size other = (Size) o;
        return Long.compare((long) width * height, (long) other.width * other.height);
    }

    @Override
    public boolean equals(Object o) {
        if (this == o) {
            return true;
        }
        if (!(o instanceof Size)) {
            return false;
        }
        Size size = (Size) o;
        return width == size.width && height == size.height;
    }

    @Override
    public int hashCode() {
        return 31 * width + height;
    }

    @Override
    public String toString() {
        return width + "x" + height;
    }
}
