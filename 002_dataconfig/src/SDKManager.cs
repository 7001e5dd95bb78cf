/*
 * Holds the game's single SDK component as static state. InitEnv builds it through SDKFactory and
 * attaches its callback handler, and it must run before GetSdkInstance returns anything but null.
 * The class also starts hardware info and the test agent, and offers an XXTEA helper that returns
 * Base64.
 */
using UnityEngine;
using LuaInterface;
using LitJson;
using Xxtea;
using NS_VersionUpdate;
using Assets.ObdeZo.BasicSystem.SDK;

public class SDKManager
{
    static private SDKBaseComponent mSdkImpl;

    public static void InitEnv()
    {
        mSdkImpl = SDKFactory.CreateSDKComponent();
        mSdkImpl.InitCallbackHandler(SDKFactory.CreateSDKCallbackHandler());
    }

    public static void InitThirdSDK()
    {
        HardwareInfo.Init();
        WeTestAgent.Instance.Init();
    }

    public static SDKBaseComponent GetSdkInstance()
    {
        return mSdkImpl;
    }

    /// <summary>
    /// Returns the input unchanged, after a warning, when either the key or the text is null or
    /// empty.
    /// </summary>
    public static string EncryptToBase64StrByXxtea(string key, string str)
    {
        if (string.IsNullOrEmpty(key))
        {
            Debug.LogWarning("encrypt key is null or empty");
            return str;
        }

        if (string.IsNullOrEmpty(str))
        {
            Debug.LogWarning("encrypt key is null or empty");
            return str;
        }

        return XXTEA.EncryptToBase64String(str, key);
    }
}
