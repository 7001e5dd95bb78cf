/*
 * Static store of device facts, filled from SDK-supplied JSON strings, from Unity's reachability
 * state and from .NET network interfaces. Init reads the network type and the first IPv4 address,
 * then parses the notch-screen JSON (nested under GET_NOTCH_INFO) and the flat device-info JSON.
 * TwUpdateInfo later refreshes only the battery level from JSON nested under UPDATE_DEVICE_INFO. A
 * field keeps its default unless its key is present, and parse or cast failures are caught and
 * logged only outside release builds. Getters return cached values, while the storage-size methods
 * query the SDK on every call.
 */
using System;
using UnityEngine;

public class HardwareInfo
{
    //Tw端发送设备信息函数名
    private const string UPDATE_DEVICE_INFO = "UPDATE_DEVICE_INFO";

    //Tw端发送刘海屏信息函数名
    private const string GET_NOTCH_INFO = "GET_NOTCH_INFO";

    /// <summary>
    /// 网关类型
    /// </summary>
    public enum ENetType
    {
        /// <summary>
        /// 蜂窝数据
        /// </summary>
        CarrierData = 0,
        /// <summary>
        /// WIFI
        /// </summary>
        WIFIOrCable = 1,
        NoNet = 1000,

    }

    /// <summary>
    /// Stays NoNet until UpdateNetInfo runs during Init.
    /// </summary>
    static ENetType sNetType = ENetType.NoNet;        //!网络类型

    /// <summary>
    /// Remains null when no IPv4 address is found or the interface lookup throws.
    /// </summary>
    static string sIp;                                  // ip地址
    static string sDeviceId = "";                   //!设备ID
    static string sOsVersionStr = "";               //!os版本号
    static string sManufacturer = "";               //!生产厂商
    static string sDeviceModel = "";                //!设备类型
    static string sModel = "";                      //!型号
    static string sCpuString = "";                  //!CPU字符串
    static int sCoreNumbers = 0;                    //!CUP核心数       
    static int sMaxCoreFreq = 0;                    //!CPU最高主频
    static int sMemoryFree = 0;                     //!可用内存大小
    static int sMemoryTotal = 0;                    //!总内存大小
    static int sBatteryValue = 0;                   //!剩余电量
    static string sProvidersName = "";              //!运营商名称
    static string sTelephonyIMEI = "";              //!设备号
    static string sLocalMacAddress = "";            //!设备MAC地址
    static string sNetworkInfo = "";                //!网络信息

    /// <summary>
    /// These notch-screen values keep their defaults unless the notch JSON parses and contains
    /// their keys.
    /// </summary>
    static bool isNotchScreen = false;              //是否是刘海屏
    static int statusBarHeight = 0;                 //状态栏高度
    static int currentPhoneWidth = 0;               //当前SDK获取的手机宽度
    static int currentPhoneHeight = 0;              //当前SDK获取的手机高度
    static string phoneModel = "";                  //手机型号

    //这个接口是sdk初始化完毕后才能调用的
    public static void Init()
    {
        UpdateNetInfo();

        //获取刘海屏信息
        string strNotchInfo = SDKManager.GetSdkInstance().GetNotchInfo();
        // A null or empty notch string only skips notch parsing; the device info below is still
        // read.
        if (!string.IsNullOrEmpty(strNotchInfo))
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                LuaInterface.Debugger.Log(strNotchInfo);

            try
            {
                LitJson.JsonData jd = LitJson.JsonMapper.ToObject(strNotchInfo);
                // The notch values sit one level down under this key. If the lookup or any cast
                // below throws, the catch stops the reading, keeping fields already assigned and
                // defaults for the rest.
                jd = jd[GET_NOTCH_INFO];
                if (ContainsKey(jd, "isNotchScreen"))
                    isNotchScreen = (bool)jd["isNotchScreen"];
                if (ContainsKey(jd, "statusBarHeight"))
                    statusBarHeight = (int)jd["statusBarHeight"];
                if (ContainsKey(jd, "currentPhoneWidth"))
                    currentPhoneWidth = (int)jd["currentPhoneWidth"];
                if (ContainsKey(jd, "currentPhoneHeight"))
                    currentPhoneHeight = (int)jd["currentPhoneHeight"];
                if (ContainsKey(jd, "phoneModel"))
                    phoneModel = (string)jd["phoneModel"];
            }
            catch (Exception e)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    LuaInterface.Debugger.LogException(e);
            }
        }

        string info = SDKManager.GetSdkInstance().GetDeviceInfo();
        // Returning here leaves every device field at its default, while network and notch info
        // have already been set.
        if (string.IsNullOrEmpty(info))
        {
            return;
        }

        // Logged only outside release builds, like the notch string above.
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            LuaInterface.Debugger.Log("HardwareInfo==>" + info);

        try
        {
            // Unlike the notch and battery JSON, device info is read from the top-level object.
            LitJson.JsonData json = LitJson.JsonMapper.ToObject(info);

            if (ContainsKey(json, "DeviceId"))
                sDeviceId = (string)json["DeviceId"];
            if (ContainsKey(json, "OsVersion"))
                sOsVersionStr = (string)json["OsVersion"];
            if (ContainsKey(json, "Manufacturer"))
                sManufacturer = (string)json["Manufacturer"];
            if (ContainsKey(json, "DeviceModel"))
                sDeviceModel = (string)json["DeviceModel"];
            if (ContainsKey(json, "Model"))
                sModel = (string)json["Model"];
            if (ContainsKey(json, "CpuString"))
                sCpuString = (string)json["CpuString"];
            // Read as plain integers; GHzParameter later divides MaxCoreFreq by 1,000,000 and
            // MemorySizeParameter divides MemoryTotal by 1000.
            if (ContainsKey(json, "CoreNumbers"))
                sCoreNumbers = (int)json["CoreNumbers"];
            if (ContainsKey(json, "MaxCoreFreq"))
                sMaxCoreFreq = (int)json["MaxCoreFreq"];
            if (ContainsKey(json, "MemoryFree"))
                sMemoryFree = (int)json["MemoryFree"];
            if (ContainsKey(json, "MemoryTotal"))
                sMemoryTotal = (int)json["MemoryTotal"];

            if (ContainsKey(json, "ProvidersName"))
                sProvidersName = (string)json["ProvidersName"];
            if (ContainsKey(json, "TelephonyIMEI"))
                sTelephonyIMEI = (string)json["TelephonyIMEI"];
            if (ContainsKey(json, "LocalMacAddress"))
                sLocalMacAddress = (string)json["LocalMacAddress"];
            if (ContainsKey(json, "NetworkInfo"))
                sNetworkInfo = (string)json["NetworkInfo"];
        }
        catch (Exception e)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                LuaInterface.Debugger.LogException(e);
        }
    }

    /// <summary>
    /// Only BatteryValue is taken from the JSON nested under UPDATE_DEVICE_INFO; on any failure,
    /// outside release builds both the exception and the raw string are logged.
    /// </summary>
    public static void TwUpdateInfo(string info)
    {
        try
        {
            LitJson.JsonData json = LitJson.JsonMapper.ToObject(info);
            json = json[UPDATE_DEVICE_INFO];

            if (ContainsKey(json, "BatteryValue"))
                sBatteryValue = (int)json["BatteryValue"];
        }
        catch (Exception e)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                LuaInterface.Debugger.LogError(e);
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                LuaInterface.Debugger.LogError(info);
        }
    }

    private static bool ContainsKey(LitJson.JsonData jsonData, string name)
    {
        // Checks key presence through JsonData's dictionary view, so the indexers above are only
        // used for keys that exist.
        if (((System.Collections.IDictionary)jsonData).Contains(name))
            return true;
        else
            return false;
    }

    /// <summary>
    /// 获取设备型号
    /// </summary>
    /// <returns></returns>
    public static string GetDeviceName()
    {
        return sModel;
    }

    public static string GetsCpuString()
    {
        return sCpuString;
    }

    /// <summary>
    /// Returns the MaxCoreFreq value from device info.
    /// </summary>
    public static int GetGPUHz()
    {
        return sMaxCoreFreq;
    }

    public static int GetCPUCount()
    {
        return sCoreNumbers;
    }

    /// <summary>
    /// 可用内存大小(M)
    /// </summary>
    /// <returns></returns>
    [LuaInterface.NoToLuaAttribute]
    public static int GetMemoryFreeSize()
    {
        return sMemoryFree;
    }

    /// <summary>
    /// 内存大小(M)
    /// </summary>
    /// <returns></returns>
    public static int GetMemorySize()
    {
        return sMemoryTotal;
    }

    /// <summary>
    /// 操作系统版本
    /// </summary>
    /// <returns></returns>
    public static string GetOSVersion()
    {
        return sOsVersionStr;
    }

    /// <summary>
    /// 电池剩余
    /// </summary>
    /// <returns></returns>
    public static int GetBatteryPower()
    {
        return sBatteryValue;
    }

    /// <summary>
    /// 网络类型
    /// </summary>
    /// <returns></returns>
    public static ENetType GetNetworkType()
    {
        return sNetType;
    }

    /// <summary>
    /// 获取本地Ip地址
    /// </summary>
    /// <returns></returns>
    public static string GetIpAddress()
    {
        return sIp;
    }

    public static bool GetIsNotchScr()
    {
        return isNotchScreen;
    }
    public static int GetStatusBarHei()
    {
        return statusBarHeight;
    }
    public static int GetCurrentPhoneWidth()
    {
        return currentPhoneWidth;
    }
    public static int GetCurrentPhoneHeight()
    {
        return currentPhoneHeight;
    }
    public static string GetPhoneModel()
    {
        return phoneModel;
    }

    private static void UpdateNetInfo()
    {
        // Carrier data maps to CarrierData, local area network to WIFIOrCable, and anything else,
        // including no reachability, to NoNet.
        switch (Application.internetReachability)
        {
            case NetworkReachability.ReachableViaCarrierDataNetwork: sNetType = ENetType.CarrierData; break;
            case NetworkReachability.ReachableViaLocalAreaNetwork: sNetType = ENetType.WIFIOrCable; break;
            default: sNetType = ENetType.NoNet; break;
        }

        try
        {
            // 获取本地IPv4地址
            foreach (var netI in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (netI.Supports(System.Net.NetworkInformation.NetworkInterfaceComponent.IPv4) == true)
                {
                    System.Net.NetworkInformation.UnicastIPAddressInformationCollection ipCollection = netI.GetIPProperties().UnicastAddresses;
                    if (ipCollection.Count > 0)
                    {
                        foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ipadd in ipCollection)
                        {
                            if (ipadd.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                sIp = ipadd.Address.ToString();
                                return;
                            }
                        }
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            // Any failure leaves sIp as it was and is logged as a warning only outside release
            // builds.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                LuaInterface.Debugger.LogWarning(string.Format("GetIpAddress: {0}", ex.ToString()));
        }
    }

    public static long GetSystemAvailStorageSize()
    {
        return SDKManager.GetSdkInstance().GetSystemAvailSize();
    }

    public static long GetAvailableSdCardStorageSize()
    {
        return SDKManager.GetSdkInstance().GetSDCardAvailSize();
    }

    /// <summary>
    /// Makes two SDK calls and adds the results, e.g. 3000 system plus 500 SD card gives 3500 in
    /// whatever unit the SDK reports.
    /// </summary>
    public static long GetTotalAvailableStorageSize()
    {
        long systemAvailSize = SDKManager.GetSdkInstance().GetSystemAvailSize();
        long sdCardAvailSize = SDKManager.GetSdkInstance().GetSDCardAvailSize();
        return systemAvailSize + sdCardAvailSize;
    }
}
