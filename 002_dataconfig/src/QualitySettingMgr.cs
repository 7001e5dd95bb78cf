/*
 * Static helpers that read quality and device settings from config tables and apply resolution and
 * async-upload settings to Unity. Device grade is found by device name, and quality rows by
 * quality level plus hardware level. The current quality level comes from the data center. Each
 * effect query falls back to a fixed default when the current row is invalid, and curResolution
 * remembers the resolution so RefreshResolution can reapply it.
 */
using dataconfig;
using Framework;
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

public class QualitySettingMgr {
    static bool deviceConfigHadInit = false;

    static int curResolution = 0;
    public static int loadingTimeSlice = 33;
    public static int normalTimeSlice = 4;
    public static int bufferSize = 8;
    public static int loadingPriority = 1;

    static bool hadInit = false;

    public static int GetHardwareDefaultQuality() {
        HardwareInfo.GetDeviceName();
        DeviceGrade deviceInfo = QualitySettingMgr.GetDeviceInfo();
        if (!deviceInfo.Invalid()) {
            // Quality comes from the device grade table; an unknown device gets the default below.
            return (int)deviceInfo.quality;
        }
        return 0;//默认low
    }

    public static DeviceGrade GetDeviceInfo() {
        string deviceName = HardwareInfo.GetDeviceName();
        DeviceGradeArray deviceGradeArray = NS_DataCenter.ResBinData.Instance.GetDeviceGradeArray();
        for (int i = 0; i < deviceGradeArray.items.Count; i++) {
            DeviceGrade deviceGrade = deviceGradeArray.items[i];
            // Names are compared case-insensitively and the first match wins; no match returns
            // DummyObj.
            if (deviceGrade.DeviceName.ToLower() == deviceName.ToLower()) {
                return deviceGrade;
            }
        }
        return DeviceGrade.DummyObj;
    }
    public static QualitySetting GetQualitySetInfo(int quality) {
        // 表格里对应的硬件等级，表格默认0无硬件要求，1最低，2普，3高常存系统的定义需要从1开始这里容错下
        int hardwareLevel = 1;
        var hardwareMgr = GameKernel.GetHardwareMgr();
        if (hardwareMgr != null) {
            hardwareLevel = (int)hardwareMgr.GetHardwareLevel();
        }
        return GameKernel.GetDataCenter().GetResBinData().GetQualitySettingByID((uint)quality, (uint)hardwareLevel);
    }

    public static QualitySetting GetCurQualitySetInfo() {
        int quality = GameKernel.GetDataCenter().GetLuaQualityLevel();
        return GetQualitySetInfo(quality);
    }

    public static uint GetSelfHitEffectMaxNum() {
        QualitySetting setInfo = GetCurQualitySetInfo();
        if (!setInfo.Invalid()) {
            return setInfo.selfBehitEffect_num;
        } else {
            // Default cap of 3 effects when no valid quality row exists; the other-hit query uses
            // the same default.
            return 3u;
        }
    }
    public static uint GetOtherHitEffectMaxNum() {
        QualitySetting setInfo = GetCurQualitySetInfo();
        if (!setInfo.Invalid()) {
            return setInfo.behitEffect_num;
        } else {
            return 3u;
        }
    }

    public static bool CheckRadialBlur() {
        QualitySetting setInfo = GetCurQualitySetInfo();
        if (!setInfo.Invalid()) {
            // Table flags are on only when exactly 1; any other value, or an invalid row, turns
            // the feature off.
            return setInfo.RadialBlur == 1;
        } else {
            return false;
        }
    }
    public static bool CheckDissolve() {
        QualitySetting setInfo = GetCurQualitySetInfo();
        if (!setInfo.Invalid()) {
            return setInfo.Dissolve == 1;
        }
        return false;
    }
    public static bool CheckWaterWave() {
        QualitySetting setInfo = GetCurQualitySetInfo();
        if (!setInfo.Invalid()) {
            return setInfo.WaterWave == 1;
        }
        return false;
    }

    public static void RefreshResolution() {
        // Zero means no resolution has been set yet, so the first refresh uses the current screen
        // height with the flag off and the limit on.
        if (curResolution == 0) {
            SetResolution(Screen.height, false, true);
        } else {
            UnGfx.SetResolution(curResolution, false);
        }
    }
    public static void SetResolution(int height, bool flag = true, bool isLimit = true) {
        curResolution = height;
        //限制分辨率的最高级限制：1、ios6不能超过1280*768 不受用户设定
        int curHeight = Screen.height;
        if (isLimit) {
            HardwareManager hardwareMgr = GameKernel.GetHardwareMgr();
            if (hardwareMgr != null) {
                curHeight = hardwareMgr.GetMaxResolution();
            }
        }
        // The requested height is clamped to the cap, and curResolution keeps the clamped value:
        // asking for 1440 with a cap of 1080 stores and applies 1080. Without the limit or a
        // hardware manager, the cap is Screen.height.
        if (curResolution > curHeight) {
            curResolution = curHeight;
        }
        UnGfx.SetResolution(curResolution, flag);
    }

    public static void SetLoadingAUP() {
        // Loading uses the larger time slice and priority 1, which becomes Normal background
        // loading.
        SetAUP(loadingTimeSlice, 30, loadingPriority);
    }

    public static void SetNormalAUP() {
        SetAUP(normalTimeSlice, bufferSize, 0);
    }
    public static void SetAUP(int timeSlice = 4, int bufferSize = 16, int priority = (int)ThreadPriority.Low, bool isRemain = true) {
        // Upload buffer size is chosen by system memory in MB: 6 at 1024 or below, 12 above.
        if (SystemInfo.systemMemorySize <= 1024) {
            bufferSize = 6;
        } else {
            bufferSize = 12;
        }
        hadInit = true;

        // Priority 1 maps to Normal, 2 to High, and anything else, including the 0 from
        // SetNormalAUP, to BelowNormal.
        ThreadPriority level = ThreadPriority.BelowNormal;
        switch (priority) {
            case 1: {
                    level = ThreadPriority.Normal;
                    break;
                }
            case 2: {
                    level = ThreadPriority.High;
                    break;
                }
        }
        Application.backgroundLoadingPriority = level;

        QualitySettings.asyncUploadTimeSlice = timeSlice;
        QualitySettings.asyncUploadBufferSize = bufferSize;
        QualitySettings.asyncUploadPersistentBuffer = isRemain;
    }


    public static void Use3DHUD(bool value) {
        PostProcessLayer.UseHUDCommandBuffer = value;
    }

    /// <summary>
    /// 获取下载时线程的等待时间
    /// </summary>
    /// <returns></returns>
    public static uint GetDownloadSleepTime() {
        //默认值
        uint DownloadSleepTime = 20;

        QualitySetting setInfo = GetCurQualitySetInfo();
        if (!setInfo.Invalid()) {
            DownloadSleepTime = setInfo.DownloadSleepTime;
        }

        return DownloadSleepTime;
    }
}
