/*
 * Lazily created singleton that Initialize sets up on first access. Setup fixes the level at HIGH,
 * routes Unity's low-memory event and the MSG_LOW_MEMORY_WARNING message into a throttled cache
 * clear, creates a hidden ping object, starts automatic quality tuning unless the below-iPhone-6
 * simulation flag is set, and derives the maximum render size from the original screen height.
 * Most other methods forward to the static HardwareInfo cache. UnInitialize undoes the
 * subscriptions, stops the tuner and drops the singleton, so the next Instance access builds a new
 * one.
 */
using System;
using Framework;
using UnityEngine;

/// <summary>
/// AutoQualityLevel indexes its threshold tables by this value minus one, covering values 1 to 5;
/// UNSUPPORT and FIALED fall outside those tables.
/// </summary>
public enum HardwareLevel : int
{
    UNSUPPORT = 0,              //不支持的
    LOW = 1,                    //低端机
    MEDIUM = 2,                 //中端机
    HIGH = 3,                   //高端机
    FIALED = 0x4fffffff,        //评定失败
    MidLow = 5                  //中低端机 (no rating here gives it)
}

//硬件信息管理器
public class HardwareManager : IInitializeable
{
    IHardwareRatin mHardWareInfo;

    public HardwareLevel mLevel = HardwareLevel.LOW;
    public string CPUName = "";
    bool isDirChangeResolution = false;

    int testLevel = 0;

    /// <summary>
    /// Only values defined in HardwareLevel are kept, e.g. 5 (MidLow) is stored while 4 is not
    /// defined and becomes 0. A value of 0 means no override in GetHardwareLevel.
    /// </summary>
    public int TestLevel
    {
        get
        {
            return testLevel;
        }
        set
        {
            if (System.Enum.IsDefined(typeof(HardwareLevel), value))
            {
                testLevel = value;
            }
            else
            {
                testLevel = 0;
            }
        }
    }
    float lastClearTime = 0;

    bool mInited = false;
    GameObject mPingGO;

    AutoQualityLevel mAutoQul;
    private static HardwareManager _instance;

    private bool simulateBelowIphone6 = false;

    public static HardwareManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new HardwareManager();
                // Initialize runs inside the getter, and its mInited guard makes later calls
                // no-ops.
                _instance.Initialize();
            }
            return _instance;
        }
    }

    private int maxResolution = 1080;
    private int maxSceneResolution = 1080;
    private int maxResolutionWidth = 1920;

    private HardwareManager()
    {

    }

    public void Initialize()
    {
        if (mInited)
            return;

        // The level is set to HIGH directly rather than taken from a rating, so the tuner below
        // receives 3 and uses index 2 of its tables.
        mLevel = HardwareLevel.HIGH;
        Application.lowMemory += ClearPool;
        Messenger.AddListener("MSG_LOW_MEMORY_WARNING", ClearPool);

        mPingGO = new GameObject();
        mPingGO.hideFlags = HideFlags.HideAndDontSave;

        // IsIOSAndBelowIphone6 only reflects the simulation flag, so the tuner is skipped only
        // while that flag is set.
        if (!IsIOSAndBelowIphone6())
        {
            mAutoQul = new AutoQualityLevel();
            mAutoQul.Init(mLevel);
        }

        InitResolution();

        UnityEngine.Debug.Log(string.Format("[关键日志，勿删]Hardware mLevel = {0}", mLevel));
        mInited = true;
    }

    void InitResolution()
    {
        maxResolution = GameAppInstaller.originalScreenHeight;
        // Width follows a 16:9 ratio from the height; multiplying before dividing keeps integer
        // precision, e.g. 720 gives 1280 and 1080 gives 1920.
        maxResolutionWidth = maxResolution * 1920 / 1080;
    }

    public void EnableAutoQualityLv(Boolean val)
    {
        if (mAutoQul != null)
            mAutoQul.Enable(val);
    }

    public void SetAutoQualityLvUpTime(float val)
    {
        if (mAutoQul != null)
            mAutoQul.UpCheckTime = val;
    }

    public void SetAutoQualityLvDownTime(float val)
    {
        if (mAutoQul != null)
            mAutoQul.DownCheckTime = val;
    }

    public void ClearPool()
    {
        // Calls within 30 seconds of the last clear are ignored, and a lastClearTime of 0 means no
        // clear has run yet. For example, after a clear at 100 s, a call at 120 s is dropped and
        // one at 131 s proceeds.
        if (lastClearTime != 0 && (Time.time - lastClearTime) < 30)
        {
            return;
        }

        lastClearTime = Time.time;

        //清空各种缓存
        LuaNotifier.Instance.dispatchCmd("MSG_LOW_MEMORY_WARNING");
    }

    public void UnInitialize()
    {
        mInited = false;
        if (mPingGO != null)
        {
            UnityEngine.Object.Destroy(mPingGO);
        }

        Application.lowMemory -= ClearPool;
        Messenger.RemoveListener("MSG_LOW_MEMORY_WARNING", ClearPool);

        if (mAutoQul != null)
            mAutoQul.UnInit();
        // Clearing the singleton makes the next Instance access construct and initialize a fresh
        // manager.
        _instance = null;
    }

    /// <summary>
    /// 获取设备等级
    /// </summary>
    /// <returns></returns>
    public float GetHardwareLevel()
    {
        if (!mInited)
            Initialize();
        // A nonzero test level set through TestLevel overrides the real level.
        if (testLevel == 0)
            return (int)mLevel;
        return testLevel;
    }

    public string GetHardwareCPU()
    {
        if (!mInited)
            Initialize();

        return CPUName;
    }

    /// <summary>
    /// 获取默认的渲染分辨率高度
    /// </summary>
    /// <returns></returns>
    public int GetMaxResolution()
    {
        return maxResolution;
    }

    /// <summary>
    /// 获取默认的渲染分辨率宽度
    /// </summary>
    /// <returns></returns>
    public int GetMaxResolutionWidth()
    {
        return maxResolutionWidth;
    }

    /// <summary>
    /// 获取默认的场景渲染分辨率
    /// </summary>
    /// <returns></returns>
    public int GetMaxSceneResolution()
    {
        return maxSceneResolution;
    }

    public bool IsDirChangeResolution()
    {
        return isDirChangeResolution;
    }

    public HardwareLevel HwLevel()
    {
        return mLevel;
    }

    /// <summary>
    /// 电池剩余
    /// </summary>
    /// <returns></returns>
    public float GetBatteryPower()
    {
        return HardwareInfo.GetBatteryPower();
    }

    /// <summary>
    /// 获得机型  可获得设备机型信息，如果有设备信息，
    /// 如“iPhone 4S”、“SAMSUNG GT-P7510 Build/HM2445 ”等
    /// </summary>
    /// <returns></returns>
    public string GetDeviceName()
    {
        return HardwareInfo.GetDeviceName();
    }

    /// <summary>
    /// 网络类型
    /// </summary>
    /// <returns></returns>
    public int GetNetType()
    {
        return (int)HardwareInfo.GetNetworkType();
    }

    //CPU频率
    public float GetGPUHz()
    {
        return HardwareInfo.GetGPUHz();
    }

    //CPU核心数
    public int GetCPUCount()
    {
        return HardwareInfo.GetCPUCount();
    }

    //OS的版本
    public string GetOSVersion()
    {
        return HardwareInfo.GetOSVersion();
    }

    //内存大小(M)
    public float GetMemorySize()
    {
        return HardwareInfo.GetMemorySize();
    }

    //可用内存大小(M)
    public float GetMemoryFreeSize()
    {
        return HardwareInfo.GetMemoryFreeSize();
    }

    //获取ip地址
    public string GetIp()
    {
        return HardwareInfo.GetIpAddress();
    }

    public bool GetIsNotchScreen()
    {
        return HardwareInfo.GetIsNotchScr();
    }
    public int GetStatusBarHeight()
    {
        return HardwareInfo.GetStatusBarHei();
    }

    public bool IsIOSAndBelowIphone6()
    {
        bool isBelowIphone6 = false;
        if (simulateBelowIphone6)
        {
            isBelowIphone6 = true;
        }

        return isBelowIphone6;
    }

    public bool SetSimulateBelowIphone6()
    {
        // Toggles the flag and returns its new state.
        simulateBelowIphone6 = !simulateBelowIphone6;
        return simulateBelowIphone6;
    }

    //获取当前SDK获取的手机宽度
    public int GetCurrentPhoneWidth()
    {
        return HardwareInfo.GetCurrentPhoneWidth();
    }

    //获取当前SDK获取的手机高度
    public int GetCurrentPhoneHeight()
    {
        return HardwareInfo.GetCurrentPhoneHeight();
    }

    public string GetPhoneModel()
    {
        return HardwareInfo.GetPhoneModel();
    }
}
