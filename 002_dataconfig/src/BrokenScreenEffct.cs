/*
 * Drives a broken-screen effect: a target transform flies toward a point just below the main
 * camera. On arrival it starts a screen shake, sends MSG_BROKEN_SCREEN to Lua, and then falls
 * along the camera's down vector. The class is a plain singleton, so its owner must call Update
 * each frame after Start. The shake is keyed by a time-based ID, so ResetState or a vanished
 * target can remove it.
 */
using Framework;
using NS_Battle;
using NS_DataCenter;
using UnityEngine;

public class BrokenScreenEffct {
    public static BrokenScreenEffct Instance {
        get {
            if (instance == null) {
                instance = new BrokenScreenEffct();
                // para1, para2 and para3 of this config row fill speed, angle and trigger
                // distance; float.Parse throws if any text is not a number.
                var commonCfg = GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetCommConfigByID((int)CommConfig_define.CommConfigID.ID_BrokenScreen);
                instance.mFlySpeed = float.Parse(commonCfg.para1.Trim());
                instance.mTriggerAngle = float.Parse(commonCfg.para2.Trim());
                instance.mTriggerDistance = float.Parse(commonCfg.para3.Trim());
            }
            return instance;
        }
    }

    /// <summary>
    /// 开始碎屏飞行效果；
    /// </summary>
    /// <param name="flyTarget">碎屏效果飞碎屏的对象</param>
    public void Start(Transform flyTarget) {
        // Real time scaled by 100000 and later cast to uint gives the shake key, e.g. 12.5 s
        // becomes 1250000.
        m_timeID = Time.realtimeSinceStartup * 100000;
        IsFlyingProcess = true;

        mIsReachScreen = false;
        mFlyTarget = flyTarget;
    }

    public void Update() {
        if (mFlyTarget != null) {
            if (!mIsReachScreen && ThirdPersonCameraHall.mainCamera != null) {
                // The aim point sits 0.7 units below the camera and is recomputed every frame, so
                // the target follows a moving camera.
                var screenPos = ThirdPersonCameraHall.mainCamera.transform.position - Vector3.up * 0.7f;
                mFlyDir = screenPos - mFlyTarget.position;
                mFlyTarget.Translate((Time.deltaTime * mFlyDir.normalized) * mFlySpeed, Space.World);
                if (Vector3.Distance(mFlyTarget.position, screenPos) < mTriggerDistance) {
                    NotifyPlayEffect();
                    mFlyDir = - ThirdPersonCameraHall.mainCamera.transform.up;
                }
            } else {
                // After arrival mFlyDir is the camera's down vector, a unit vector, so the target
                // drops at 3 units per second.
                mFlyTarget.Translate((Time.deltaTime * mFlyDir) * 3, Space.World);
            }
        } else {
            // A null target, including a destroyed one, ends the effect, and the shake is removed
            // only on the first such frame.
            if (IsFlyingProcess) {
                IsFlyingProcess = false;
                ShockScreenCtrl.Instance.RemoveShock((uint)m_timeID);
            }
        }
    }

    public void ResetState() {
        IsFlyingProcess = false;
        ShockScreenCtrl.Instance.RemoveShock((uint)m_timeID);
    }

    void NotifyPlayEffect() {
        mIsReachScreen = true;
        ShockScreenCtrl.Instance.AddShock((uint)m_timeID, 0, 0.3f);
        LuaNotifier.Instance.dispatchCmd("MSG_BROKEN_SCREEN");
    }

    static BrokenScreenEffct instance;
    public bool IsFlyingProcess = false;
    public float mTriggerAngle = 30.0f;
    public float mFlySpeed = 0.5f;
    public float mTriggerDistance = 0.2f;
    Transform mFlyTarget = null;
    bool mIsReachScreen = false;
    Vector3 mFlyDir = default(Vector3);
    float m_timeID;
}
