/*
 * Adjusts rendering quality automatically from frame-rate samples delivered by FPSCounter. Init
 * loads per-level thresholds and ratios from global config, picks the pair for the given hardware
 * level, and subscribes to scene-load messages and the FPS callback; UnInit reverses this. Each
 * sample during gameplay is counted into two independent windows. A long window calls the Lua
 * quality_setting.UpQualityLevel when enough samples beat the up threshold, and a short one calls
 * ReduceQualityLevel when enough fall below the down threshold. Samples are ignored while
 * disabled, uninitialized or loading a scene, and a finished load restarts both windows.
 */
using UnityEngine;

public class AutoQualityLevel
{
    /// <summary>
    /// Default frame-rate thresholds per hardware level, indexed by level minus one. Init
    /// overwrites an entry when the config key at the same index of the parallel KEYID array yields
    /// a valid record.
    /// </summary>
    private int[] AUTO_DOWN = new int[] { 18, 22, 25, 20, 25 };
    private uint[] AUTO_DOWN_KEYID = new uint[] { 1303, 1301, 1300, 1302, 1300 };
    private int[] AUTO_UP = new int[] { 25, 25, 25, 25, 25 };
    private uint[] AUTO_UP_KEYID = new uint[] { 1307, 1305, 1304, 1306, 1304 };
    /// <summary>
    /// Ratios are fractions of samples in a window; the config values read in Init are percentages,
    /// so a stored 80 becomes 0.8.
    /// </summary>
    private float mDownRatio = 0.8f;
    private float mUpRatio = 0.95f;

    private bool mInited = false;

    private float mLastUpCheckTime;
    private float mLastDownCheckTime;

    private int mDownThreshold = 18;
    //超过这个值则认为帧率达到要求
    private int mUpThreshold = 22;
    //检查频率
    private float mUpCheckTime = 120;
    //每次检查FrameCount的间隔
    private float mDownCheckTime = 30;

    private bool mLoadingScene = false;

    private int mTotalTimesForDown = 0;
    private int mTotalTimesForUp = 0;

    private int mDownTimes = 0;
    private int mUpTimes = 0;

    bool enabled = true;

    public float UpCheckTime
    {
        get { return mUpCheckTime; }
        set { mUpCheckTime = value; }
    }

    public float DownCheckTime
    {
        get { return mDownCheckTime; }
        set { mDownCheckTime = value; }
    }

    public void Init(HardwareLevel hardWareLevel)
    {
        mInited = true;

        dataconfig.GlobalConfig info = dataconfig.GlobalConfig.DummyObj;
        for (int i = 0; i < AUTO_DOWN_KEYID.Length; ++i)
        {
            // An invalid record leaves the default threshold at that index in place.
            info = NS_DataCenter.ResBinData.Instance.GetGlobalConfig(AUTO_DOWN_KEYID[i]);
            if (!info.Invalid())
                AUTO_DOWN[i] = (int)info.GlobalValue;
        }
        for (int i = 0; i < AUTO_UP_KEYID.Length; ++i)
        {
            info = NS_DataCenter.ResBinData.Instance.GetGlobalConfig(AUTO_UP_KEYID[i]);
            if (!info.Invalid())
                AUTO_UP[i] = (int)info.GlobalValue;
        }
        info = NS_DataCenter.ResBinData.Instance.GetGlobalConfig(1308);
        if (!info.Invalid())
            mDownRatio = info.GlobalValue / 100.0f;
        info = NS_DataCenter.ResBinData.Instance.GetGlobalConfig(1309);
        if (!info.Invalid())
            mUpRatio = info.GlobalValue / 100.0f;

        // The level must be between 1 and 5 because the arrays hold five entries; for example HIGH
        // (3) picks index 2, giving 25 for both thresholds with the defaults.
        mDownThreshold = AUTO_DOWN[(int)hardWareLevel - 1];
        mUpThreshold = AUTO_UP[(int)hardWareLevel - 1];
        // Stamps both window start times with the current time, so the first up and down checks
        // each wait a full window.
        ResetData();

        Messenger.AddListener<uint>("MSG_SCENE_LOAD_START", StartLoadScene);
        Messenger.AddListener<string>("MSG_SCENE_LOAD_COMPLETE", EndLoadScene);
        if (FPSCounter.Instance != null)
        {
            FPSCounter.Instance.SetFpsUpdateCallback(UpdateFps);
        }
    }

    public void UnInit()
    {
        mInited = false;
        ResetData();

        Messenger.RemoveListener<uint>("MSG_SCENE_LOAD_START", StartLoadScene);
        Messenger.RemoveListener<string>("MSG_SCENE_LOAD_COMPLETE", EndLoadScene);
        if (FPSCounter.Instance != null)
        {
            FPSCounter.Instance.RemoveCallback(UpdateFps);
        }
    }

    public void Enable(bool value)
    {
        enabled = value;
    }

    private void UpdateFps(int fps)
    {
        if (!enabled) return;

        if (!mInited)
        {
            return;
        }

        if (mLoadingScene)
        {
            return;
        }

        // Both totals are incremented before any check, so the divisions below never divide by
        // zero.
        mTotalTimesForDown++;
        mTotalTimesForUp++;
        if (fps < mDownThreshold)
        {
            mDownTimes++;
        }
        if (fps > mUpThreshold)
        {
            mUpTimes++;
        }
        // For example, with a 120 s window, 96 of 100 samples above the up threshold gives 0.96 >
        // 0.95 and raises quality, while 90 of 100 only restarts the window.
        if ((Time.time - mLastUpCheckTime) >= mUpCheckTime)
        {
            if ((mUpTimes / (float)mTotalTimesForUp) > mUpRatio)
            {
                UpQualityLevel();
                ResetUpData();
                // Returning skips the down check for this sample, so the down window keeps
                // accumulating until a later sample.
                return;
            }
            else
            {
                ResetUpData();
            }
        }
        if ((Time.time - mLastDownCheckTime) >= mDownCheckTime)
        {
            // For example, with a 30 s window, 45 of 50 samples below the down threshold gives 0.9
            // > 0.8 and lowers quality.
            if ((mDownTimes / (float)mTotalTimesForDown) > mDownRatio)
            {
                DownQualityLevel();
                ResetDownData();
            }
            else
            {
                ResetDownData();
            }
        }
    }

    void ResetUpData()
    {
        mTotalTimesForUp = 0;
        mUpTimes = 0;
        mLastUpCheckTime = Time.time;
        // Each window reset also clears the loading flag.
        mLoadingScene = false;
    }

    void ResetDownData()
    {
        mTotalTimesForDown = 0;
        mDownTimes = 0;
        mLastDownCheckTime = Time.time;
        mLoadingScene = false;
    }

    void ResetData()
    {
        ResetUpData();
        ResetDownData();
    }

    private void StartLoadScene(uint sceneId)
    {
        mLoadingScene = true;
    }

    private void EndLoadScene(string sceneName)
    {
        // Restarting both windows after a load keeps samples from before the load out of the next
        // decision.
        ResetData();
    }

    private void DownQualityLevel()
    {
        if (LuaClient.GetMainState() != null)
        {
            // If the main Lua state or the named function is missing, no quality change happens.
            LuaInterface.LuaFunction luafunc = LuaClient.GetMainState().GetFunction("quality_setting.ReduceQualityLevel");
            if (luafunc == null)
            {
                return;
            }
            luafunc.BeginPCall();
            luafunc.PCall();
            luafunc.EndPCall();
            luafunc = null;
        }
    }

    private void UpQualityLevel()
    {
        if (LuaClient.GetMainState() != null)
        {
            LuaInterface.LuaFunction luafunc = LuaClient.GetMainState().GetFunction("quality_setting.UpQualityLevel");
            if (luafunc == null)
            {
                return;
            }
            luafunc.BeginPCall();
            luafunc.PCall();
            luafunc.EndPCall();
            luafunc = null;
        }
    }

}
