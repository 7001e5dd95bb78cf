/*
 * After every frame's updates, places this UI object over a world-space target. The target's
 * position is projected through the main camera, scaled by ThirdPersonCameraHall.GetRatio(),
 * converted through the UI camera, and set with z 0.
 */
using Framework;
using UnityEngine;

public class FurnitureOperateUI : MonoBehaviour 
{
    Transform _targettrTransform;

    Vector3 screenPos;
    Vector3 uiPos;

    public void SetTarget(Transform target)
    {
        _targettrTransform = target;
    }

    void LateUpdate()
    {
        if (_targettrTransform != null)
        {
            screenPos = Camera.main.WorldToScreenPoint(_targettrTransform.position);
            screenPos *= ThirdPersonCameraHall.GetRatio();
            uiPos = UISys.Instance.m_UICamera.ScreenToWorldPoint(screenPos);
            uiPos.z = 0f;
            transform.position = uiPos;
        }
    }
}
