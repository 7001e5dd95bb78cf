/*
 * Implements the platform contract on Android by forwarding each request to Java objects through
 * Unity's JNI wrappers. The constructor creates a Java bridge object tied to a Unity GameObject
 * name and passes that name to the bridge's strategy setter. Two Java objects are then read lazily
 * from fields of that bridge and cached: one serves account, payment, permission and reporting
 * calls, and the other serves device utilities such as storage, clipboard, photos and QR scanning.
 * Most overrides are one-line calls that pass a Java method name and, where given, the JSON string
 * unchanged, then return whatever Java returns. A few members are answered in C# instead: notch
 * info through a static Java class, a device id parsed out of the base JSON, and several empty or
 * empty-string stubs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class PlatformAndroid : PlatformBase
{	
    /// <summary>
    /// Java bridge created in the constructor. Both getters below read their objects from fields of
    /// this instance, so every platform call depends on it.
    /// </summary>
    private AndroidJavaObject bridageJavaObject;
    /// <summary>
    /// Cached result of reading the bridge's "gameUtility" field. It stays null until a read
    /// returns a non-null object.
    /// </summary>
    private AndroidJavaObject gameUtilityJavaObject;
    /// <summary>
    /// Cached result of reading the bridge's "currentStrategy" field. Most overrides in this class
    /// go through it.
    /// </summary>
    private AndroidJavaObject gameStrategyJavaObject;

    public PlatformAndroid(string gameObjectName)
    {
        // The GameObject name goes to the Java constructor, and the same name is then passed to
        // "_setStrategy". Both steps run before any getter reads "currentStrategy".
        bridageJavaObject = new AndroidJavaObject("com.zennebex.best.oversea.api.unity.GameBridge", gameObjectName);
        bridageJavaObject.Call("_setStrategy", gameObjectName);
    }

    public AndroidJavaObject GetGameUtility()
    {
        // Reads the field once and reuses it. A null result is not cached, so the next call reads
        // again and logs again. Any exception thrown during the read is caught, logged and turned
        // into a null return.
        try
        {
            if (bridageJavaObject != null)
            {
                if (gameUtilityJavaObject == null)
                {
                    gameUtilityJavaObject = bridageJavaObject.Get<AndroidJavaObject>("gameUtility");
                }
                if (gameUtilityJavaObject == null)
                {
                    SDKConstants.LogError("[PlatformAndroid]", "com.zennebex.best.oversea.api.unity.GameBridge.gameUtility is null");
                }
                return gameUtilityJavaObject;
            }
        }
        catch
        {
            SDKConstants.LogError("[PlatformAndroid]", "com.zennebex.best.oversea.api.unity.GameBridge is null");
        }
        return null;
    }

    public AndroidJavaObject GetGameStrategy()
    {
        // Uses the same lazy read-and-cache pattern as GetGameUtility, applied to the
        // "currentStrategy" field.
        try
        {
            if (bridageJavaObject != null)
            {
                if (gameStrategyJavaObject == null)
                {
                    gameStrategyJavaObject = bridageJavaObject.Get<AndroidJavaObject>("currentStrategy");
                }
                if (gameStrategyJavaObject == null)
                {
                    SDKConstants.LogError("[PlatformAndroid]", "com.zennebex.best.oversea.api.unity.GameBridge.currentStrategy is null");
                }
                return gameStrategyJavaObject;
            }
        }
        catch
        {
            SDKConstants.LogError("[PlatformAndroid]", "com.zennebex.best.oversea.api.unity.GameBridge.currentStrategy is null");
        }
        return null;
    }

    public override void Init()
    {
        // Like every forwarding override, this calls GetGameStrategy on each use. After the first
        // successful read, that call just returns the cached object.
        GetGameStrategy().Call("_init");
    }

    public override void InitHost(string jsonData)
    {
        GetGameStrategy().Call("_initHost", jsonData);
    }

    public override void Login()
    {
        GetGameStrategy().Call("_login");
    }

    public override void AgainLogin()
    {
        GetGameStrategy().Call("_againOnLogin");
    }

    public override void TokenVerify(string jsonData)
    {
        GetGameStrategy().Call("_tokenVerify", jsonData);
    }

    public override void CreateRole(string jsonData)
    {
        GetGameStrategy().Call("_createRole", jsonData);
    }

    public override void EnterServer(string jsonData)
    {
        GetGameStrategy().Call("_enterServer", jsonData);
    }

    public override void StartGame(string jsonData)
    {
        GetGameStrategy().Call("_startGame", jsonData);
    }

    public override void RoleUpgrade(string jsonData)
    {
        GetGameStrategy().Call("_roleUpgrade", jsonData);
    }

    public override void Pay(string jsonData)
    {
        GetGameStrategy().Call("_pay", jsonData);
    }

    public override void DoStatistics(string jsonData)
    {
        GetGameStrategy().Call("_doStatistics", jsonData);
    }

    public override void Logout()
    {
        GetGameStrategy().Call("_logout");
    }

    public override void StartLoadingUI()
    {
        GetGameStrategy().Call("_startLoadingUI");
    }

    public override void SwitchUser()
    {
        GetGameStrategy().Call("_switchUser");
    }

    /// <summary>
    /// String getters use Call&lt;string&gt;, so the Java method's return value comes back
    /// marshalled as a C# string.
    /// </summary>
    public override string GetAppVersionName()
    {
        return GetGameStrategy().Call<string>("_getAppVersionName");
    }
    public override string GetChannelId()
    {
        return GetGameStrategy().Call<string>("_getChannelId");
    }
    public override string GetSubChannelId()
    {
        // The Java method name differs from the C# member name, so renaming the C# method must
        // leave the string as it is.
        return GetGameStrategy().Call<string>("_getCCHId");
    }
    public override void GameEventInfo(string jsonData)
    {
        GetGameStrategy().Call("_gameEvent", jsonData);
    }

    public override void ActivePermissions(string jsonData)
    {
        GetGameStrategy().Call("_activePermissions", jsonData);
    }
    public override void CheckPermission(string jsonData)
    {
        GetGameStrategy().Call("_checkPermission", jsonData);
    }
    public override void RequestPermission(string jsonData)
    {
        GetGameStrategy().Call("_requestPermission", jsonData);
    }
    public override void JumpToAppSettingsPage()
    {
        GetGameStrategy().Call("_jumpToAppSettingsPage");
    }
    /// <summary>
    /// 获取刘海屏信息
    /// </summary>
    public override string GetNotchInfo()
    {
        // Bypasses the bridge. A fresh class handle for the screen adapter and UnityPlayer's
        // currentActivity are fetched on every call, and the activity is passed as the single
        // argument to the static "getNotchInfo".
        AndroidJavaClass adapter = new AndroidJavaClass("com.zennebex.screenadapter.ScreenAdaptation");
        AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity");
        return adapter.CallStatic<string>("getNotchInfo", activity);
    }

    public override string GetPlayingDownloadUrl()
    {
        return GetGameStrategy().Call<string>("_getPlayingDownLoadUrl");
    }

    public override string GetFirstOpenServerTime()
    {
        return GetGameStrategy().Call<string>("_getFirstOpenServerTime");
    }

    public override string GetVerUpdateUrl()
    {
        return GetGameStrategy().Call<string>("_getVerUpdateUrl");
    }

    public override string GetGateWayUrl()
    {
        return GetGameStrategy().Call<string>("_getGateWayUrl");
    }

    public override string GetPayNotifyEnv()
    {
        return GetGameStrategy().Call<string>("_getPayNotifyEnv");
    }

    public override string GetLoginNotice()
    {
        return GetGameStrategy().Call<string>("_getLoginNotice");
    }

    public override void RealNameAuth()
    {
        GetGameStrategy().Call("_realNameAuth");
    }

    public override void CheckRealName()
    {
        GetGameStrategy().Call("_checkRealName");
    }
    public override void SetRealNameMode(int mode)
    {
        // Wrapping mode in an object array is equivalent to passing it directly, because Call
        // takes a params object array.
        GetGameStrategy().Call("_setRealNameMode", new object[] {mode });
    }
    public override void KillGame()
    {
        GetGameStrategy().Call("_killGame");
    }
    public override string GetGameId()
    {
        return GetGameStrategy().Call<string>("_getGameId");
    }

    /// <summary>
    /// Answered locally: ServiceCenter does nothing, and GetAccountBindState returns an empty
    /// string without reaching Java.
    /// </summary>
    public override void ServiceCenter(string jsonData)
    {
    }
    public override string GetAccountBindState()
    {
        return "";
    }

    public override string GetDeviceId()
    {
       return GetGameStrategy().Call<string>("_getDeviceId");
    }

    public override string GetDeviceInfo()
    {
        // Device info, storage sizes, restart, copy, photo, album and QR calls go to the utility
        // object rather than the strategy object.
        return GetGameUtility().Call<string>("_getDeviceInfo");
    }
    public override void OnClickUIToSDK(string jsonData)
    {
        GetGameStrategy().Call("_onClickUIToSDK",jsonData);
    }
    public override long GetSDCardAvailSize()
    {
        // Call<long> matches the long return type of the override, so the size arrives as a 64-bit
        // value.
        return GetGameUtility().Call<long>("_getSDCardAvailSize");
    }
    public override long GetSystemAvailSize()
    {
        return GetGameUtility().Call<long>("_getSystemAvailSize");
    }
    public override void RestartApp()
    {
        GetGameUtility().Call("_restartApp");
    }
    public override void DoCopy(string copyInfo)
    {
        GetGameUtility().Call("_doCopy", copyInfo);
    }
    /// <summary>
    /// Empty override. Of the two copy members, only DoCopy reaches Java.
    /// </summary>
    public override void CopyBtnMethod(string copyInfo)
    {
    }
    public override void SavePhoto(string path)
    {
        GetGameUtility().Call("_savePhoto", path);
    }
    public override void OpenSDKDashBoard()
    {
        GetGameStrategy().Call("_showDashBoard");
    }
    public override string GetDeviceIMEI()
    {
        return GetGameStrategy().Call<string>("_getImei");
    }

    public override void FaceBookFanPage()
    {
        GetGameStrategy().Call("_faceBookFanpage");
    }

    public override void GetWebAccountCode()
    {
        GetGameStrategy().Call("_getWebAccountCode");
    }

    public override void FastLogin()
    {
        GetGameStrategy().Call("_fastLogin");
    }

    public override void CorrelationPhone()
    {
        GetGameStrategy().Call("_correlationPhone");
    }
    public override void SetSendDataTime(int time)
    {
        // The int is passed straight through as the single Java argument.
        GetGameStrategy().Call("_setSendDataTime",time);
    }

    public override string GetSDKBaseJson()
    {
        return GetGameStrategy().Call<string>("_getBaseJson");
    }

    public override void ShowPhoneAlbum()
    {
        GetGameUtility().Call("_showPhoneAlbum");
    }
    public override void SelectAvatar(int flag)
    {
        GetGameUtility().Call("_selectAvatar", flag);
    }
    public override void OpenSocket()
    {
        GetGameStrategy().Call("_openSocket");
    }
    public override void CloseSocket()
    {
        GetGameStrategy().Call("_closeSocket");
    }

    public override string GetCustomerServiceUrl()
    {
        return GetGameStrategy().Call<string>("_getCustomerServiceUrl");
    }

    public override void ShowPhoneAlbumOri()
    {
        GetGameUtility().Call("_showOriginalPhoneAlbum");
    }

    public override void CustomEvent(string jsonData)
    {
        GetGameStrategy().Call("_customEvent", jsonData);
    }

    public override void FbFans()
    {
        GetGameStrategy().Call("_fbFans");
    }

    public override void Questionnaire()
    {
        GetGameStrategy().Call("_questionnaire");
    }

    public override void NetCheck()
    {
        GetGameStrategy().Call("_netCheck");
    }

    public override void GuideToAppStoreReview()
    {
        GetGameStrategy().Call("_guideToAppStoreReview");
    }

    public override string GetXhDeviceID()
    {
        // Derives the id from the base JSON rather than calling a dedicated Java method. Null or
        // empty text yields "". Otherwise the text is parsed, and the value under the device id
        // key is returned if that key is present.
        string content = GetSDKBaseJson();
        JsonData jd = null;
        if (content != "" && content != null)
        {
            jd = JsonMapper.ToObject(content);
        }
        else
        {
            return "";
        }

        // The IDictionary cast checks for the key before indexing. Example: for {"a":1} the key is
        // absent and "" is returned; when the key is present, its value's ToString() text is
        // returned.
        if (((IDictionary)jd).Contains("mellevex_sdk_deviceid"))
        {
            return jd["mellevex_sdk_deviceid"].ToString();
        }
        return "";
    }


    public override void ScanQRCode()
    {
        GetGameUtility().Call("_scanQRCode");
    }

    public override string GetQRUrl()
    {
        return "";
    }

    public override void ReportDeviceInfo(string jsonData)
    {
        // The payload is echoed to the Unity log only in non-release builds. The forward to Java
        // on the next step runs in every build.
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            Debug.Log("c########  =========  [上报平台device 数据] ========= " +jsonData);
        }
        GetGameStrategy().Call("_reportDeviceInfo",jsonData);
    }
    public override void OpenRoleCenter()
    {
        // The Java method name differs from the C# member name; the same holds for the
        // "_queryProducts" call below.
        GetGameStrategy().Call("_userCenter");
    }

    public override void GetMonetaryUnitCurrentRegion(string jsonData)
    {
        GetGameStrategy().Call("_queryProducts", jsonData);
    }

    public override void UpLoadBuglyUserId(string buglyId)
    {
        GetGameStrategy().Call("_setBuglyUserId", buglyId);
    }

    /// <summary>
    /// These url getters return an empty string locally, so callers receive "" instead of any value
    /// from Java.
    /// </summary>
    public override string GetClientTokenUrl()
    {
        return "";
    }

    public override string GetVietnamSpePcPointUrl()
    {
        return "";
    }

    public override string GetOs()
    {
        return GetGameStrategy().Call<string>("_getOs");
    }

    public override void CallOrderInfo(string jsonData)
    {
        GetGameStrategy().Call("_callOrderInfo", jsonData);
    }


    public override string GetAccountLoginUrl()
    {
        return "";
    }

    public override string GetParseAccessTokenUrl()
    {
        return "";
    }

    /// <summary>
    /// ShowLogin and AccountBindMethod have no Android behavior here, and their arguments are
    /// ignored.
    /// </summary>
    public override void AccountBindMethod()
    {
    }

    public override void ShowLogin(string account, string password)
    {
    }

    /// <summary>
    /// Returns an empty string without calling Java.
    /// </summary>
    public override string GetLoginInfo()
    {
		return "";
    }
}
