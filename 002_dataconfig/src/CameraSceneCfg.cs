/*
 * Applies per-area camera settings to an InertiaCamera and builds a cameraConfig for the current
 * map. Init collects the CameraSceneInfo areas under "SceneCameraCfg" and notes the one marked as
 * main. CalcByPos eases the owner's CameraHight toward the chosen area over 1.5 s. At most every
 * 0.25 s, it picks the first area containing the position, or the main area as a fallback.
 * InitCameraConfig gets the map id and a flag from Lua, loads two table rows (falling back to id
 * 1), and copies them into config with unit scaling. Instances from getCameraSceneCfg have no
 * owner, so the camera-moving parts do nothing for them.
 */
using UnityEngine;
using NS_DataCenter;
using dataconfig;
using Framework;
using LuaInterface;

public class CameraSceneCfg
{
    const string m_strSceCmrRoot = "SceneCameraCfg";
    GameObject m_sceneCameraRoot = null;
    CameraSceneInfo[] m_infoGrp = null;

    int m_curIndex = -1;
    int m_mainIndex = -1;

    float m_beginTime = 0;
    const float UPDATE_TIME_GLAP = 0.25f;//0.25秒更新一次

    bool m_bLerp = false;
    public cameraConfig config = null;
    /// <summary>
    /// Row id used whenever the current map has no valid camera table entry.
    /// </summary>
    uint defaultConfigID = 1;

    Vector3 m_from = Vector3.zero;
    Vector3 m_to = Vector3.zero;
    float m_beginLerpTime = 0.0f;

    private InertiaCamera m_Owner = null;

    public CameraSceneCfg(InertiaCamera owner)
    {
        m_Owner = owner;
    }

    static CameraSceneCfg _instance = null;
    private CameraSceneCfg(){}
    public static CameraSceneCfg getCameraSceneCfg()
    {
        if (null == _instance)
        {
            _instance = new CameraSceneCfg();
        }
        return _instance;
    }

    /// <summary>
    /// Returns true only when the root object exists and has at least one CameraSceneInfo. Indices
    /// are reset, so the next area match reapplies its settings. If several areas are marked main,
    /// the last one found wins.
    /// </summary>
    public bool Init()
    {
        bool ret = false;
        m_mainIndex = -1;
        m_curIndex = -1;
        m_infoGrp = null;
        m_sceneCameraRoot = GameObject.Find(m_strSceCmrRoot);

        if (m_sceneCameraRoot != null)
        {
            m_infoGrp = m_sceneCameraRoot.GetComponentsInChildren<CameraSceneInfo>();

            for (int i = 0; i < m_infoGrp.Length; ++i)
			{
                if (m_infoGrp[i].MainCamera)
                {
                    m_mainIndex = i;
                }
			}

            ret = m_infoGrp.Length > 0;
        }
        return ret;
    }
    
    public void CalcByPos(Vector3 pos)
    {
        if (null == m_infoGrp) return;

        if (m_Owner != null)
        {
            if (false != m_bLerp)
            {
                // Lerp progress is elapsed time over 1.5 s; for example, 0.75 s after a switch
                // gives 0.5, halfway. It clamps at 1 and then stops.
                float fDeltaTime = (Time.time - m_beginLerpTime) / 1.5f;
                if (1.0f < fDeltaTime)
                {
                    fDeltaTime = 1.0f;
                    m_bLerp = false;
                }
                m_Owner.CameraHight = Vector3.Lerp(m_from, m_to, fDeltaTime);
            }
        }

        // Only the area search is throttled to every 0.25 s; the easing above runs on every call.
        if (m_beginTime + UPDATE_TIME_GLAP > Time.time) return;
        m_beginTime = Time.time;
        //遍历计算，提高计算成功率 m_infoGrp.Length
        for (int i = 0; i < m_infoGrp.Length; ++i)
        {
            if (null != m_infoGrp[i] && m_infoGrp[i].IsInArea(pos))
            {
                SetCmrParam(m_infoGrp[i], i);
                return;
            }
        }

        if (m_mainIndex >= 0 && m_infoGrp.Length > m_mainIndex)
        {
            SetCmrParam(m_infoGrp[m_mainIndex], m_mainIndex); return;
        }
    }

    private void SetCmrParam(CameraSceneInfo csInfo, int index)
    {
        // Re-matching the current area returns early, so the easing is not restarted. After Init,
        // m_curIndex is -1, which forces the first match to apply.
        if (index == m_curIndex) return;
        if (csInfo == null || m_Owner == null) return;

        m_curIndex = index;
        m_Owner.MainCamera.fieldOfView = csInfo.fiewOfCamera;
        m_Owner.MainCamera.transform.localPosition = Vector3.zero;

        m_bLerp = true;

        m_beginLerpTime = Time.time;
        // Easing starts from the current height, so switching areas mid-ease continues from
        // wherever the camera is.
        m_from = m_Owner.CameraHight;
        m_to = csInfo.mCameraPos;
    }

    public void InitCameraConfig()
    {
        DataCenter dataTable = GameKernel.GetDataCenter();

        if (dataTable != null)
        {
            uint mapID = 0;

            bool needChange = true;

            // Without Lua, mapID stays 0 and needChange stays true. The flag is queried only when
            // the map-id function exists.
            if (LuaClient.Instance != null && LuaClient.GetMainState() != null)
            {
                LuaFunction LuaMapIDCall = LuaClient.GetMainState().GetFunction("map_controller.GetCurMapID");
                LuaFunction LuaNeedChange = LuaClient.GetMainState().GetFunction("map_image_controller.CanChangeYawAngleWhenResetCamera");

                if (LuaMapIDCall != null)
                {
                    // uint.Parse throws if Lua returns text that is not a non-negative integer in
                    // range.
                    mapID = uint.Parse(LuaMapIDCall.Invoke<string>());
                    needChange = LuaNeedChange.Invoke<bool>();
                }
            }

            dataconfig.cameraConfig data = dataTable.GetResBinData().GetGqCameraConfigBySceneID(mapID);
            
            // An invalid row for the map falls back to the default id; the second table below
            // follows the same rule.
            if (data.Invalid())
            {
                data = dataTable.GetResBinData().GetGqCameraConfigBySceneID(defaultConfigID);
            }

            dataconfig.cameraConfigVietnam dataMobile = dataTable.GetResBinData().GetGqCameraConfigVietnamBySceneID(mapID);

            if (dataMobile.Invalid())
            {
                dataMobile = dataTable.GetResBinData().GetGqCameraConfigVietnamBySceneID(defaultConfigID);
            }

            if (config == null)
                config = new cameraConfig();

            // Table values are in hundredths, but a stored 1 is kept as 1. Integer division
            // applies: 4500 gives 45, 150 gives 1, and 50 gives 0.
            config.pitchAngleTD = data.pitchAngleTD == 1 ? 1 : data.pitchAngleTD / 100;
            config.yawAngleTD = data.yawAngleTD == 1 ? 1 : data.yawAngleTD / 100;
            config.distanceTD = data.distanceTD == 1 ? 1 : data.distanceTD / 100;

            config.pitchAngleSD = data.pitchAngleSD == 1 ? 1 : data.pitchAngleSD / 100;
            config.yawAngleSD = data.yawAngleSD == 1 ? 1 : data.yawAngleSD / 100;
            config.distanceSD = data.distanceSD == 1 ? 1 : data.distanceSD / 100;

            // The lock values come from the second table's row, not from data.
            config.pitchAngleLock = dataMobile.pitchAngleLock == 1 ? 1 : dataMobile.pitchAngleLock / 100;
            config.yawAngleLock = dataMobile.yawAngleLock == 1 ? 1 : dataMobile.yawAngleLock / 100;
            config.distanceLock = dataMobile.distanceLock == 1 ? 1 : dataMobile.distanceLock / 100;
            config.needChange = needChange;

            config.isAutoMoveReYawAngle = data.isAutoMoveReYawAngle;
            // These distances are divided without the 1-stays-1 exception, so a stored 1 becomes
            // 0.
            config.autoMoveToDistance = data.autoMoveToDistance / 100;
            config.minPitchAngle = data.minPitchAngle;
            config.maxPitchAngle = data.maxPitchAngle;
            config.fixationPointDeviation = data.fixationPointDeviation;
            config.fixationPointDeviationLock = dataMobile.fixationPointDeviationLock;
            config.fov = data.fov;
            config.fovLock = dataMobile.fovLock;
            config.isSmoothChange = data.isSmoothChange;

            config.autoMoveRePitchAngle = data.autoMoveRePitchAngle;
            config.fightRePitchAngle = data.fightRePitchAngle;
            config.battleToDistance = data.battleToDistance / 100;
            config.autoMoveDelay = data.autoMoveDelay;
            config.autoMoveDurationTime = data.autoMoveDurationTime;
            config.autoMoveHeartbeat = data.autoMoveHeartbeat;
            config.autoMoveSpeed = data.autoMoveSpeed;
            config.autoMoveSpeed3D = data.autoMoveSpeed3D;
            config.autoMoveAngle = data.autoMoveAngle;

            config.isTargetFocus = data.isTargetFocus;
            config.targetFocusType = data.targetFocusType;
            config.horizontalFocusAngle = data.horizontalFocusAngle;
            config.focusSpeed = data.focusSpeed;
            config.autoFocusAngle = data.autoFocusAngle;
            config.noAutoFocusDistance = data.noAutoFocusDistance;
            config.noAutoFocusCameraParam = data.noAutoFocusCameraParam;
            config.autoFocusHorizontalAngle = data.autoFocusHorizontalAngle;
            config.AutoFocusSpeed = data.AutoFocusSpeed;

            config.minDistance = data.minDistance / 100;
            config.maxDistance = data.maxDistance / 100;
            config.isUseFeature = data.isUseFeature;
            config.isNeedTs = data.isNeedTs;
            // id records the requested map even when the default row supplied the values.
            config.id = mapID;
            // Float scaling keeps fractions, so a stored 150 becomes 1.5.
            config.countDown = data.countDown * 0.01f;
            config.zoomSpeed = data.zoomSpeed * 0.01f;
        }
    }
}
