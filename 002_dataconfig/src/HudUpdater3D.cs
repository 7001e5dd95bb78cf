/*
 * Places a world-space HUD at a mount transform, faces it toward the main camera and scales it
 * with camera depth. It also registers its child widgets with HUDHelper. Config entries 507 and
 * 508 set how much HUDs behind the hero shrink and over what depth range. The widget list from
 * InitTag is shared by the OnEnable, OnDisable, RefreshHUD and UpdateTransform registration calls,
 * and showFlag tracks whether it is currently added.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class HudUpdater3D : MonoBehaviour
{
    private bool autoUpdate = true;
    public string _mountName = "E_top";
    private Transform mountTrans;
    private float yHudOffset = 0;

    private UIWidget[] _rects;

    float hudScale = 5;

    public float scalTo = 15;
    public float scalMax = 25;
    public float scalMin = 0.2f;
    public float scaleDiffMax = 0.3f;

    public float scaleFactor;
    public float maxZDiff = 10;

    bool showFlag;

    void Awake()
    {
        var globalVal = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(507);
        // A config value of 5 becomes 0.05, the largest fractional shrink.
        scaleDiffMax = globalVal.GlobalValue / 100.0f;//5代表 0.05差值

        var globalMaxZ = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(508);
        maxZDiff = globalMaxZ.GlobalValue;
        InitTag();
    }

    void OnEnable()
    {
        // Registers widgets on enable only when the HUD command buffer is in use.
        if (PostProcessLayer.UseHUDCommandBuffer)
        {
            HUDHelper.AddWidgets(_rects);
            showFlag = true;
        }
    }

    void OnDisable()
    {
        // Unregisters if the buffer mode is on or the widgets were added by UpdateTransform.
        if ((PostProcessLayer.UseHUDCommandBuffer || showFlag) && _rects != null)
        {
            HUDHelper.RemoveWidgets(_rects);
            showFlag = false;
        }
    }


    /// <summary>
    /// Re-collects child widgets, for example after children change. It swaps them in HUDHelper
    /// only if they were registered.
    /// </summary>
    public void RefreshHUD()
    {
        if (PostProcessLayer.UseHUDCommandBuffer)
        {
            if (showFlag)
            {
                HUDHelper.RemoveWidgets(_rects);
            }
            InitTag();
            if (showFlag)
            {
                HUDHelper.AddWidgets(_rects);

            }
        }

    }

    void InitTag()
    {
        // The true argument also gathers inactive children, so hidden widgets are tagged as well.
        _rects = GetComponentsInChildren<UIWidget>(true);
        for (int i = 0; i < _rects.Length; i++)
        {
            _rects[i].gameObject.tag = "HUD";
        }
    }


    public void SetTarget(Transform targetObjTrans, float yOffset)
    {
        if (targetObjTrans == null)
        {
            return;
        }
        mountTrans = targetObjTrans;
        yHudOffset = yOffset;
    }

    void UpdateTransform()
    {
        if (mountTrans != null && ThirdPersonCameraHall.mainCamera != null)
        {
            base.transform.position = mountTrans.position + new Vector3(0, yHudOffset, 0);
            // Copying the camera rotation keeps the HUD plane parallel to the screen.
            base.transform.rotation = ThirdPersonCameraHall.mainCamera.transform.rotation;

            var pos = ThirdPersonCameraHall.mainCamera.worldToCameraMatrix.MultiplyPoint(base.transform.position);
            // View space looks down negative z, so posZ is the distance in front of the camera.
            var posZ = -pos.z;
            if (posZ > 0)
            {

                var dis = Framework.GameKernel.GetDataCenter().GetHero().transForm.position;
                var cPos = ThirdPersonCameraHall.mainCamera.worldToCameraMatrix.MultiplyPoint(dis);
                // tNum is 1 when the HUD is at or nearer than the hero in depth, and falls to 0 at
                // maxZDiff farther. For example, 4 units behind with maxZDiff 10 gives (-4+10)/10
                // = 0.6.
                var tNum = (Mathf.Clamp(pos.z - cPos.z, -maxZDiff, 0) + maxZDiff) / maxZDiff;

                // scaleFactor ranges from 1-scaleDiffMax to 1. With scaleDiffMax 0.05 and tNum 0.6
                // it is 0.95+0.03 = 0.98.
                scaleFactor = (1 - scaleDiffMax) + tNum * scaleDiffMax;

                posZ = posZ * scaleFactor;

                // Scale grows in proportion to depth, relative to a 55 degree field of view. At
                // depth 20, factor 0.98 and fov 55 the result is 9.8.
                posZ *= 0.5f;
                var fieldOfView = ThirdPersonCameraHall.mainCamera.fieldOfView / 55.0f;
                posZ *= fieldOfView;
            }
            else
            {
                // A point behind the camera gets unit scale.
                posZ = 1;
            }

            base.transform.localScale = new Vector3(posZ, posZ, posZ);

            // This registration happens without checking UseHUDCommandBuffer.
            if (!showFlag)
            {
                HUDHelper.AddWidgets(_rects);
                showFlag = true;
            }
        }
        else
        {
            if (showFlag)
            {
                HUDHelper.RemoveWidgets(_rects);
                showFlag = false;
            }
        }

    }

    void LateUpdate()
    {
        if (autoUpdate)
        {
            UpdateTransform();
        }
    }

    public void SetAutoUpdateFlag(bool value)
    {
        autoUpdate = value;
    }

    public bool ForceUpdate()
    {
        UpdateTransform();
        return true;
    }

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
