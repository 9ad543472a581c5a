package com.belrivio.barcodescanner.camera;

import android.graphics.SurfaceTexture;
import android.hardware.Camera;
import android.view.SurfaceHolder;

import java.io.IOException;

/** Where the camera preview goes: a SurfaceHolder or a SurfaceTexture, exactly one of the two. */
public class CameraSurface {
    private final SurfaceHolder surfaceHolder;
    private final SurfaceTexture surfaceTexture;

    public CameraSurface(SurfaceHolder surfaceHolder) {
        if (surfaceHolder == null) {
            throw new IllegalArgumentException("surfaceHolder may not be null");
        }
        this.surfaceHolder = surfaceHolder;
        this.surfaceTexture = null;
    }

    public CameraSurface(SurfaceTexture surfaceTexture) {
        if (surfaceTexture == null) {
            throw new IllegalArgumentException("surfaceTexture may not be null");
        }
        this.surfaceHolder = null;
        this.surfaceTexture = surfaceTexture;
    }

    /** Hands the surface to the camera as its preview target. */
    public void setPreview(Camera camera) throws IOException {
        if (camera == null) {
            throw new IllegalArgumentException("camera may not be null");
        }
        if (surfaceHolder != null) {
            camera.setPreviewDisplay(surfaceHolder);
        } else {
            camera.setPreviewTexture(surfaceTexture);
        }
    }

    /** The holder, or null when this surface is a texture. */
    public SurfaceHolder getSurfaceHolder() {
        return surfaceHolder;
    }

    /** The texture, or null when this surface is a holder. */
    public SurfaceTexture getSurfaceTexture() {
        return surfaceTexture;
    }
}
