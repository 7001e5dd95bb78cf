/*
 * Each LateUpdate keeps this UI object over a world point. The point is projected by the hall
 * camera, scaled by its ratio, and mapped back through the UI camera with z set to 0.
 */
using UnityEngine;

public class SpaDialogUpdater : MonoBehaviour {

    /// <summary>
    /// Vector3.zero means unset, so a root at the world origin is never followed. SetOffset adds to
    /// the current value, so call it after SetRootPos.
    /// </summary>
    private Vector3 rootPos = Vector3.zero;
    public void SetRootPos(Vector3 pos)
    {
        rootPos = pos;
    }

    public void SetOffset(Vector3 offset)
    {
        rootPos += offset;
    }

    void LateUpdate()
    {
        if (rootPos != Vector3.zero && ThirdPersonCameraHall.mainCamera != null)
        {
            var screenPos = ThirdPersonCameraHall.mainCamera.WorldToScreenPoint(rootPos);
            screenPos *= ThirdPersonCameraHall.GetRatio();

            var pos = UISys.Instance.m_UICamera.ScreenToWorldPoint(screenPos);
            pos.z = 0;
            gameObject.transform.position = pos;
        }
    }
}
