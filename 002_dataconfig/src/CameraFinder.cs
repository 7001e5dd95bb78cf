/*
 * Keeps an assignable main camera and a per-frame snapshot of its transform, field of view and
 * active state in static fields, so callers can avoid Camera.main. Setting main stores the camera
 * and its transform, and OnBeforeLateUpate then refreshes the snapshot; call it each frame before
 * the fields are read.
 */
using UnityEngine;

public class CameraFinder
{
    public const float CAN_VIEW_NEAR_CLIP = 0.3f;
    // 优化main属性。参考http://answers.unity3d.com/questions/48552/camerascene-view-camera-gameobject-equivalent.html
    /* The compiler flags out of camera.main as s a performance bottleneck, because it uses FindGameObjectsWithTag. */
    static Camera ms_main = null;
    /// <summary>
    /// With nothing assigned the getter falls back to Camera.main, but mainTransform stays null, so
    /// the snapshot fields are not updated.
    /// </summary>
    public static Camera main
    {
        get
        {
            if (ms_main != null)
                return ms_main;
            else
                return Camera.main;
        }
        set
        {
            ms_main = value;
            mainTransform = ms_main == null ? null : ms_main.transform;
        }
    }

    public static Transform mainTransform;
    public static Vector3 mainPos;
    public static Vector3 mainForward;
    public static Quaternion mainRot;
    public static bool isMainActiveAndEnabled;
    public static float mainFov;

    public static float nearClip = -1;
    public static float farClip = -1;

    public static void OnBeforeLateUpate()
    {
        if (mainTransform != null)
        {
            mainPos = mainTransform.position;
            mainForward = mainTransform.forward;
            mainFov = ms_main.fieldOfView;
            mainRot = mainTransform.rotation;
        }
        // Computed outside the null check, so it reads false whenever no camera has been assigned.
        isMainActiveAndEnabled = (ms_main != null && ms_main.isActiveAndEnabled);
    }
}
