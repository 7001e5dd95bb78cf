/*
 * Keeps a 2D UI widget over a 3D target. Each LateUpdate, while auto-update is on, it projects the
 * target's world position plus a vertical offset through the main camera into UI camera space.
 * CheckOcclusion raycasts from the main camera to the point last computed by InnnerUpdate, so it
 * depends on that update having run. SetRectUpdate shows or hides every child widget collected in
 * Awake.
 */
using System;
using UnityEngine;

public class HudUpdater : MonoBehaviour
{
    private Vector3 hudPosTmp = new Vector3(0,0,0);
    private Transform trans;
    private Transform targetTrans;
    private float yHudOffset = 0;
    private UIWidget[] _rects;
    //高头顶高度
    private Vector3 tmpPos;
    private LayerMask rayLayerMask = new LayerMask();
    private bool autoUpdate = true;
    private bool beOcclusion = false;

    public bool BeOcclusion
    {
        get { return beOcclusion; }
    }

    void Awake()
    {
        trans = transform;
        _rects = GetComponentsInChildren<UIWidget>();
    }

    public void SetTarget(Transform targetObjTrans, float yOffset)
    {
        targetTrans = targetObjTrans;
        yHudOffset = yOffset;
    }

    /// <summary>
    /// Returns false without moving anything when this transform, the target or the main camera is
    /// missing. ForceUpdate passes that result to callers.
    /// </summary>
    bool InnnerUpdate()
    {
        bool ret = false;

        if (trans != null && targetTrans != null && ThirdPersonCameraHall.mainCamera != null)
        {
            hudPosTmp.x = targetTrans.position.x;
            hudPosTmp.z = targetTrans.position.z;
            hudPosTmp.y = targetTrans.position.y + yHudOffset;
            // The visibility test uses the target's own position, not the offset HUD point.
            if (IsInView())
            {
                // Screen point is scaled by the camera ratio and then mapped into UI camera world
                // space.
                tmpPos = ThirdPersonCameraHall.mainCamera.WorldToScreenPoint(hudPosTmp);
                tmpPos *= ThirdPersonCameraHall.GetRatio();
                tmpPos = UISys.Instance.m_UICamera.ScreenToWorldPoint(tmpPos);
            }
            else
            {
                // An out-of-view target parks the HUD at x=1000, y=1000 in UI world space instead
                // of projecting it.
                tmpPos.x = 1000;
                tmpPos.y = 1000;
            }

            tmpPos.z = 0;
            // A change under 0.003 on both axes skips the assignment, which avoids tiny per-frame
            // position writes.
            if (Math.Abs(trans.position.x - tmpPos.x) > 0.003 || Math.Abs(trans.position.y - tmpPos.y) > 0.003)
            {
                trans.position = tmpPos;
            }
            ret = true;
        }
        return ret;
    }

    bool IsInView()
    {
        if (targetTrans != null)
        {
            Vector3 viewPos = ThirdPersonCameraHall.mainCamera.WorldToViewportPoint(targetTrans.position);
            // The view counts as visible with up to 5% slack past the right and top edges. A
            // negative z rejects points behind the camera.
            return !(viewPos.x < 0 || viewPos.x > 1.05 || viewPos.y < 0 || viewPos.y > 1.05 || viewPos.z < 0);
        }
        return false;
    }

    //对于大型模型(雕像，伐木，柱子)，需要检测是否被遮挡，如果被遮挡，则要屏幕移动到后面去
    public void CheckOcclusion()
    {
        // The check runs only while auto-updating or while still occluded. Every other path clears
        // beOcclusion at the end.
        if (autoUpdate || beOcclusion)
        {
            if (trans != null && targetTrans != null && ThirdPersonCameraHall.mainCamera != null)
            {
                if (IsInView())
                {
                    var startPosition = ThirdPersonCameraHall.mainCamera.transform.position;
                    // The ray length is limited to the camera-to-HUD distance, so only geometry
                    // between them counts as an occluder.
                    float distance = Vector3.Distance(startPosition, hudPosTmp);
                    Vector3 direction = hudPosTmp - startPosition;
                    direction = Vector3.Normalize(direction);

                    RaycastHit hit;
                    if (Physics.Raycast(startPosition, direction, out hit, distance, GetRayLayerMask()))
                    {
                        beOcclusion = true;
                        return;
                    }
                }
            }
        }

        beOcclusion = false;
    }

    LayerMask GetRayLayerMask()
    {
        // The mask is built once from three named layers and cached. A zero value means not yet
        // built.
        if (rayLayerMask.value == 0)
        {
            rayLayerMask = (1 << LayerMask.NameToLayer("OHLayer")) | (1 << LayerMask.NameToLayer("FarScene")) | (1 << LayerMask.NameToLayer("SceneLagerObj"));
        }
        return rayLayerMask.value;
    }

    void LateUpdate()
    {
        if (autoUpdate)
        {
            InnnerUpdate();
        }
    }

    public void SetAutoUpdateFlag(bool value)
    {
        autoUpdate = value;
    }

    public bool ForceUpdate()
    {
        return InnnerUpdate();
    }

    /// <summary>
    /// Toggles every child UIWidget captured in Awake, including this object's own widget.
    /// </summary>
    public void SetRectUpdate(bool isUpdate)
    {
        if (_rects != null)
        {
            for (int i = 0; i < _rects.Length; i++)
            {
                if (isUpdate)
                {
                    _rects[i].Show();
                }
                else
                {
                    _rects[i].Hide();
                }
            }
        }
    }
}
