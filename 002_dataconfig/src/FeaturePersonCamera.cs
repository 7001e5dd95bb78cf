/*
 * Third-person close-up battle camera built on FingerBaseCamera. Initialize reads settings for the
 * current scene and hero model, starts a field-of-view blend toward the configured value and sends
 * MSG_SWITCH_FEATURECAMERA true to Lua. Zooming out to maxDistance ends the effect:
 * FreshZoomFinish clears isStartFovChange and sends false. TransitionCamera then blends back to
 * the saved field of view and, once within one degree of it, snaps to it and calls
 * OutFeartureCamera on ThirdPersonCameraHall. isDispatchCmd keeps UnInitialize from sending false
 * a second time.
 */
using UnityEngine;
using Framework;
using NS_Actor;
using NS_DataCenter;
using dataconfig;
using NS_Battle;

/// <summary>
///  3d战斗镜头
/// </summary>
[DisallowMultipleComponent]
public class FeaturePersonCamera : FingerBaseCamera
{
    private ThirdPersonCameraHall instanceTemp;
    private uint modelID;
    private bool isStartFovChange = false;   //自动开启视野大小变换       
    private bool isDispatchCmd = false;
    private float cameraFov = 10;      //手指拖拽最大视野
    private float oldCameraFov = 45;
    private float featureSpeed = 6f;          //第一次进入调节速度
    private float endFeatureSpeed = 6f;
    private float featureTarDistance = 4f;  //目标距离
    private uint defaultID   = 1;       //默认ID
    
    public FeaturePersonCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.FeaturePerson;
    }

    public override void Initialize(GameObject obj)
    {
        instanceTemp = ThirdPersonCameraHall._instance;
        // Config is applied before base.Initialize, and oldCameraFov is captured there before any
        // blend has changed the view.
        InitConfigToCamera();
        InitCameraFov(MainCamera.fieldOfView);
        base.Initialize(obj);
        LuaNotifier.Instance.dispatchCmd<bool>("MSG_SWITCH_FEATURECAMERA", true);   //开始
    }

    protected override void Update()
    {
        base.Update();
        // This is checked every frame, so clearing isCanFeature on the hall calls
        // OutFeartureCamera on the next Update.
        if (instanceTemp.isCanFeature == false)
            instanceTemp.OutFeartureCamera();       //退出3D战斗镜头
        TransitionCamera();
    }

    /// <summary>
    /// 过渡 镜头
    /// </summary>
    private void TransitionCamera() {
        if (Mathf.Abs(cameraFov - MainCamera.fieldOfView) > 1 && isStartFovChange)
        {
            // Lerp by speed × deltaTime approaches the target geometrically: going from 45 toward
            // 10 at speed 6 with 0.016 s gives t = 0.096, reaching 41.64. Within one degree it
            // stops adjusting without snapping.
            MainCamera.fieldOfView = Mathf.Lerp(MainCamera.fieldOfView, cameraFov, featureSpeed * Time.deltaTime);
        }
        if (!isStartFovChange)
        {
            if (Mathf.Abs(oldCameraFov - MainCamera.fieldOfView) > 1)
            {
                MainCamera.fieldOfView = Mathf.Lerp(MainCamera.fieldOfView, oldCameraFov, endFeatureSpeed * Time.deltaTime);
            }
            else
            {
                MainCamera.fieldOfView = oldCameraFov;
                if (instanceTemp != null)
                {
                    instanceTemp.OutFeartureCamera();
                }
            }
        }
    }

    public override void UnInitialize()
    {
        base.UnInitialize();
        if (isDispatchCmd == false)
            LuaNotifier.Instance.dispatchCmd<bool>("MSG_SWITCH_FEATURECAMERA", false);
    }

    public override void InitCamerInfo()
    {
        // isCheckCollider is set before the base call so it applies while the base runs. The flags
        // set afterwards override anything the base assigns.
        base.isCheckCollider = true;
        base.InitCamerInfo();
        base.isNeedForward = false;
        base.isCanOffsetTarget = true;
        cameraInput.isCheckMouseOverUI = false;
        isDispatchCmd = false;
    }

    /// <summary>
    /// 平滑到玩家后方
    /// </summary>
    public void SmoothLookPlayer()
    {
        // The target angle is 90 minus the followed heading; a heading of 30 gives 60. It is
        // passed as the second angle, with 0 as the first and 1.5 as the third argument.
        float toAnglGrood = 90f - m_followedTransform.rotation.eulerAngles.y;
        MoveToTarget(0 , toAnglGrood , 1.5f);
    }

    public override float SetDistance(float dst, bool isForce = false)
    {
        // isForce skips the clamp to minDistance..maxDistance.
        if (isForce)
            distance = dst;
        else
            distance = Mathf.Clamp(dst, minDistance, maxDistance);

        // The isHideHeroLayer flag makes the Hero layer toggle only when distance crosses
        // hideHeroDistance, not on every call.
        if (distance <= hideHeroDistance && isHideHeroLayer == false)
        {
            Util.MakeLayerUnVisible(LayerMask.NameToLayer("Hero"));
            isHideHeroLayer = true;
        }
        else if (distance > hideHeroDistance && isHideHeroLayer == true)
        {
            Util.MakeLayerVisible(LayerMask.NameToLayer("Hero"));
            isHideHeroLayer = false;
        }

        SetShadowDistance();
        return distance;
    }

    protected override void FreshZoomFinish(ZoomTouchState zoomState)
    {
        //默认距离为最小距离 ，手指拖拽变化最大距离 
        if (this.distance >= this.maxDistance && isStartFovChange)
        {
            isStartFovChange = false;
            isDispatchCmd = true;
            LuaNotifier.Instance.dispatchCmd<bool>("MSG_SWITCH_FEATURECAMERA", false);   //退出 
        }
    }

    public override void SetCameraStartInfo(float dis, float pAngle, float yAngle, Vector3 lastTargetPos, Vector3 lastLookPos)
    {
        // Only the given angles and cached positions are taken; dis is not used here.
        pitchAngle = pAngle;
        yawAngle = yAngle;

        m_lastTargetPos = lastTargetPos;
        m_lastLookAtPos = lastLookPos;
    }

    private void InitConfigToCamera() {
        DataCenter dataCenter = Framework.GameKernel.GetDataCenter();
        featurePersonCamera data = dataconfig.featurePersonCamera.DummyObj;
        // The hero's role model id selects the table row together with the scene id.
        modelID = (uint)Framework.GameKernel.GetDataCenter().GetHero().GetActorData().GetIntValue((uint)eActorData.RoleModelId);
        if (dataCenter != null)
        {
            data = dataCenter.GetResBinData().GeFeatureCameraBySceneID(SceneMgr.Instance.SceneId,this.modelID);
        }
        //如果在表中没找到相应的配置就用默认的配置， 如果全部都没有就用代码设置的
        if (data.Invalid() == true && dataCenter != null && dataCenter.GetResBinData() != null)
        {
            // If the current scene has no row, it falls back to scene id 1 (defaultID) for the
            // same model. If that is also invalid, the initializer values such as cameraFov 10 and
            // featureTarDistance 4 stay, and no slide starts.
            data = dataCenter.GetResBinData().GeFeatureCameraBySceneID(defaultID, this.modelID);
        }

        if (!data.Invalid())
        {
            // Table values are in hundredths, so minDistance 150 becomes 1.5. fov is taken as is,
            // and two fields are scaled by EPSINON instead.
            offsetValue          = data.offsetValue*0.01f;  
            minDistance          = data.minDistance * 0.01f ; 
            featureTarDistance   = data.distance * 0.01f;   
            maxDistance          = data.maxDistance * 0.01f ; ;
            baseXSpeed = data.moveSpeed *0.01f;   
            zoomSpeed            = data.zoomSpeed * 0.01f; 
            cameraFov            = data.fov; 
            noMovingXMaxSpeed    = data.noMovingXMaxSpeed * EPSINON ; 
            smoothTime           = data.smoothTime * EPSINON;
            SlideToTarget(featureTarDistance);
        }
        // This is set even when no config was found, so the blend toward cameraFov always starts.
        isStartFovChange = true;
        oldCameraFov = MainCamera.fieldOfView;
    }
}
