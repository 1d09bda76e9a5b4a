/*
 * Letterboxes or pillarboxes the attached camera so its viewport keeps a 16:9 shape inside any
 * window size. Awake caches the Camera, Start applies the fit once, and in play mode the fit
 * reruns on each AppManager.OnScreenResized event until OnDestroy unsubscribes.
 */
using UnityEngine;

[ExecuteInEditMode]
public class KeepCameraAtAspectRatio : MonoBehaviour {
    private Camera cam;

    void Awake() {
        cam = GetComponent<Camera>();
    }

    void Start() {
        ChangeCameraViewportRectToMatchAspectRatio();

        if(Application.isPlaying) {
            AppManager.OnScreenResized += ChangeCameraViewportRectToMatchAspectRatio;
        }
    }

    void Update() {

    }

    private void ChangeCameraViewportRectToMatchAspectRatio() {
        float aspectRatio = 16f / 9f;
        // The window ratio relative to 16:9; a 1024x768 window gives 1.333 / 1.778 = 0.75, so the
        // viewport becomes 0.75 high and is centred at y = 0.125.
        float windowaspect = (float)Screen.width / Screen.height / aspectRatio;

        if(windowaspect < 1) {
            Rect rect = cam.rect;
            rect.width = 1;
            rect.height = windowaspect;
            rect.x = 0;
            rect.y = (1 - windowaspect) / 2f;
            cam.rect = rect;
        } else {
            // Wider windows narrow the viewport instead; a value of 1.3125 gives a width of about
            // 0.762 and x of about 0.119.
            float scalewidth = 1 / windowaspect;
            Rect rect = cam.rect;
            rect.width = scalewidth;
            rect.height = 1;
            rect.x = (1 - scalewidth) / 2f;
            rect.y = 0;
            cam.rect = rect;
        }
    }

    private void OnDestroy() {
        if(Application.isPlaying) {
            AppManager.OnScreenResized -= ChangeCameraViewportRectToMatchAspectRatio;
        }
    }

    #region Event Listeners
    private void UpdateViewportOnNewCamera(Camera cam) {
        ChangeCameraViewportRectToMatchAspectRatio();
    }
    #endregion
}
