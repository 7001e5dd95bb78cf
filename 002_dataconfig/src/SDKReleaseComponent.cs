/*
 * Implements the SDK component for release tags, forwarding most calls to a platform object that
 * Init picks. Calls that expect an answer first store a Lua function or C# delegate on the shared
 * callbackHandler, then ask the platform to act. Init must run before any method that uses
 * currentPlatform. StartGame opens the platform socket, and logout, user switch and KillGame close
 * it. InitNotice and CheckServerState make blocking HTTP GETs through HttpUtil.
 */
using System;
using Assets.ObdeZo.BasicSystem.SDK;
using UnityEngine;
using LuaInterface;
using LitJson;
using Assets.ObdeZo.BasicSystem.SDK.Platform.QQPlatform;
using Assets.ObdeZo.BasicSystem.SDK.Platform.RENLEVELPlatform;

public class SDKReleaseComponent : SDKBaseComponent
{
    /// <summary>
    /// Every instance registers three Messenger listeners: photo album, original album and avatar.
    /// Each listener receives a string callback, which the matching method stores on
    /// callbackHandler before asking the platform.
    /// </summary>
    public SDKReleaseComponent(string sdkTag) : base(sdkTag)
    {
        Messenger.AddListener<Action<string>>("MSG_SDK_PHOTO_GALLERY_IMAGE_URL", new Callback<Action<string>>(GetPhotoImageUrl));
        Messenger.AddListener<Action<string>>("MSG_SDK_SHOW_ORIGINAL_PHONE_ALBUM", new Callback<Action<string>>(GetPhotoImageUrlOri));
        Messenger.AddListener<Action<string>, int>("MSG_SDK_AVATAR", new Callback<Action<string>, int>(GetAvatarUrl));
    }

    /// <summary>
    /// Copies the host, port, resource URLs, server list count and area ID into the base fields as
    /// given, with no checks.
    /// </summary>
    public override void SetHostInfoFromSdkCallback(string host, int port, string[] resUrls, string serverListCnt, int areaId)
    {
        mHost = host;
        mPort = port;
        mResUrls = resUrls;
        mServerListCnt = serverListCnt;
        mAreaID = areaId;
    }

    /// <summary>
    /// Stores onInit on the handler before the platform is created, so the callback is in place if
    /// the platform answers during its Init. DTPC1001 gets the QQ Windows platform, W1203 the
    /// RENLEVEL Windows platform, and every other tag the plain Windows platform.
    /// </summary>
    public override void Init(Callback<bool, string> onInit)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent Init ===>");
        callbackHandler.initCallback = onInit;

        if (this.sdkTag == "DTPC1001")
        {
            currentPlatform = new  PlatformWindows_QQ(this.sdkTag);
        }
        else if (this.sdkTag == "W1203")
        {
            currentPlatform = new PlatformWindows_RENLEVEL(this.sdkTag);
        }
        else
        {
            currentPlatform = new PlatformWindows(this.sdkTag);
        }
        
        currentPlatform.Init();
    }

    public override void InitHost(Callback<bool, string> onInitHost)
    {
        callbackHandler.initHostCallback = onInitHost;
        // The JSON object has one key, version, holding VersionNum from
        // BundleConfig.GetCurrentVerNo(true).
        JsonData data = new JsonData();
        data["version"] = Best.BundleConfig.GetCurrentVerNo(true).VersionNum;
        currentPlatform.InitHost(data.ToJson());
    }

    /// <summary>
    /// Fetches the notice synchronously, so the caller blocks until the GET returns. A null or
    /// empty notice URL leaves noticeContent as it was.
    /// </summary>
    public override void InitNotice()
    {
        string notice_url = "";
        notice_url = currentPlatform.GetLoginNotice();
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent InitNotice ===>noticeUrl==>" + notice_url);
        if (!string.IsNullOrEmpty(notice_url))
        {
            bool reqIsFailed = false;
            noticeContent = HttpUtil.Instance.RequestSyncByGet(notice_url,out reqIsFailed);
        }

    }


    public override void LoginByLua(string funcName, bool isAgainLogin = false)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent LoginByLua ===>");
        // Looks up the named function in the main Lua state and keeps it for the login response.
        // isAgainLogin chooses AgainLogin instead of Login.
        callbackHandler.loginCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (isAgainLogin)
        {
            currentPlatform.AgainLogin();
        }
        else
        {
            currentPlatform.Login();
        }
    }

    public override void TokenVerify(string sendData)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent TokenVerify ===>" + sendData);
        currentPlatform.TokenVerify(sendData);
    }

    public override void EnterServer(string sendData)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent EnterServer ===>" + sendData);
        currentPlatform.EnterServer(sendData);
    }

    /// <summary>
    /// Reports the game start first and only then opens the platform socket.
    /// </summary>
    public override void StartGame(string sendData)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent StartGame ===>" + sendData);
        currentPlatform.StartGame(sendData);
        currentPlatform.OpenSocket();
    }

    public override void CreateRole(string sendData)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent CreateRole ===>" + sendData);
        currentPlatform.CreateRole(sendData);
    }

    public override void RoleUpgrade(string sendData)
    {
        currentPlatform.RoleUpgrade(sendData);
    }



    /// <summary>
    /// Stores the Lua callback before calling Logout, then closes the socket after the platform
    /// call. SwitchUserByLua and KillGame follow the same order.
    /// </summary>
    public override void LogoutByLua(string funcName)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent LogoutByLua ===>");
        callbackHandler.logoutCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        currentPlatform.Logout();
        currentPlatform.CloseSocket();
    }

    public override void SwitchUserByLua(string funcName)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent SwitchUserByLua ===>");
        callbackHandler.switchUserCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        currentPlatform.SwitchUser();
        currentPlatform.CloseSocket();
    }

    public override void KillGame()
    {
        currentPlatform.KillGame();
        currentPlatform.CloseSocket();
    }

    public override void ServiceCenter(string jsonData)
    {
        currentPlatform.ServiceCenter(jsonData);
    }

    public override void StartLoadingUI()
    {
        currentPlatform.StartLoadingUI();
    }

    public override string GetAccountBindState()
    {
        return currentPlatform.GetAccountBindState();
    }

    public override void FaceBookFanPage()
    {
        currentPlatform.FaceBookFanPage();
    }

    public override void GetWebAccountCode()
    {
        currentPlatform.GetWebAccountCode();
    }

    public override void FastLogin()
    {
        currentPlatform.FastLogin();
    }

    public override void CorrelationPhone()
    {
        currentPlatform.CorrelationPhone();
    }

    public override void OpenRoleCenter()
    {
        currentPlatform.OpenRoleCenter();
    }

    public override void ReportDeviceInfo(string jsonData)
    {
        currentPlatform.ReportDeviceInfo(jsonData);
    }

    public override void AccountBindMethod()
    {
        currentPlatform.AccountBindMethod();
    }
    
    public override void Pay(string sendData, string funcName)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent Pay ===>" + sendData);
        callbackHandler.payCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        currentPlatform.Pay(sendData);
    }

    /// <summary>
    /// Stores the Lua callback in payCallbackByLua, the same slot Pay uses. Whichever of Pay or
    /// DoStatistics runs last owns that slot.
    /// </summary>
    public override void DoStatistics(string sendData, string funcName)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent DoStatistics ===>" + sendData);
        callbackHandler.payCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        currentPlatform.DoStatistics(sendData);
    }

    /// <summary>
    /// Turns a null platform result into an empty string. The URL, download and open-time getters
    /// below follow the same pattern.
    /// </summary>
    public override string GetPayNotifyEnv()
    {
        string jsonRet = currentPlatform.GetPayNotifyEnv();
        if (!string.IsNullOrEmpty(jsonRet))
        {
            return jsonRet;
        }
        return "";
    }

    public override void RealNameAuth(string funcName)
    {
        callbackHandler.realNameAuthCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        currentPlatform.RealNameAuth();
    }

    public override void CheckRealName(string funcName)
    {
        callbackHandler.realNameCheckCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        currentPlatform.CheckRealName();
    }

    public override void SetRealNameMode(int mode)
    {
        currentPlatform.SetRealNameMode(mode);
    }

    public override string GetCheckVersionUpdataUrl()
    {
        string jsonRet = currentPlatform.GetVerUpdateUrl();
        if (!string.IsNullOrEmpty(jsonRet))
        {
            return jsonRet;
        }
        return "";
    }

    public override string GetPlayingDownloadUrl()
    {
        string jsonRet = currentPlatform.GetPlayingDownloadUrl();
        if (!string.IsNullOrEmpty(jsonRet))
        {
            return jsonRet;
        }
        return "";
    }

    public override string GetFirstOpenServerTime()
    {
        string jsonRet = currentPlatform.GetFirstOpenServerTime();
        if (!string.IsNullOrEmpty(jsonRet))
        {
            return jsonRet;
        }
        return "";
    }

    public override string GetCustomerServiceUrl()
    {
        string jsonRet = currentPlatform.GetCustomerServiceUrl();
        if (!string.IsNullOrEmpty(jsonRet))
        {
            return jsonRet;
        }
        return "";
    }

    /// <summary>
    /// Caches the channel ID after the first non-empty answer. While the platform returns null or
    /// empty, each call asks it again. GetSubChannelId works the same way.
    /// </summary>
    public override string GetChannelId()
    {
        if (string.IsNullOrEmpty(channelId))
        {
            channelId = currentPlatform.GetChannelId();
        }
        return channelId;
    }

    public override string GetSubChannelId()
    {
        if (string.IsNullOrEmpty(subChannelId))
        {
            subChannelId = currentPlatform.GetSubChannelId();
        }
        return subChannelId;
    }

    public override string GetAppVersionName()
    {
        return currentPlatform.GetAppVersionName();
    }

    public override string GetDeviceId()
    {
        return currentPlatform.GetDeviceId();
    }

    public override void OnClickUIToSDK(string sendData)
    {
        currentPlatform.OnClickUIToSDK(sendData);
    }

    /// <summary>
    /// Neither the platform nor permisionInfo is used here. The named Lua function is looked up,
    /// stored, and called at once if found. CheckPermission and RequestPermission do the same with
    /// their own handler slots.
    /// </summary>
    public override void ActivePermissions(string permisionInfo, string funcName)
    {
        callbackHandler.activePermissionsCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.activePermissionsCallbackByLua != null)
        {
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.activePermissionsCallbackByLua);
        }
    }

    public override void CheckPermission(string permisionInfo, string funcName)
    {
        callbackHandler.checkActivePermissionsCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.checkActivePermissionsCallbackByLua != null)
        {
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.checkActivePermissionsCallbackByLua);
        }
    }

    public override void RequestPermission(string permisionInfo, string funcName)
    {
        callbackHandler.requestActivePermissionsCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.requestActivePermissionsCallbackByLua != null)
        {
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.requestActivePermissionsCallbackByLua);
        }
    }

    public override void JumpToAppSettingsPage()
    {
        currentPlatform.JumpToAppSettingsPage();
    }

    public override void DoCopy(string copyInfo)
    {
        currentPlatform.DoCopy(copyInfo);
    }

    public override void CopyBtnMethod(string copyInfo)
    {
        currentPlatform.CopyBtnMethod(copyInfo);
    }

    /// <summary>
    /// Reached through the MSG_SDK_PHOTO_GALLERY_IMAGE_URL listener. The delegate is stored before
    /// the album opens, and each call replaces the previous one.
    /// </summary>
    public void GetPhotoImageUrl(Action<string> backCall)
    {
        callbackHandler.PhotoImageUrlBackCall = backCall;
        currentPlatform.ShowPhoneAlbum();
    }

    public void GetPhotoImageUrlOri(Action<string> backCall)
    {
        callbackHandler.OnSelectPhotoBackCall = backCall;
        currentPlatform.ShowPhoneAlbumOri();
    }

    /// <summary>
    /// flag is passed to SelectAvatar as given, and the delegate replaces any earlier
    /// AvatarBackCall.
    /// </summary>
    public void GetAvatarUrl(Action<string> backCall, int flag)
    {
        callbackHandler.AvatarBackCall = backCall;
        currentPlatform.SelectAvatar(flag);
    }

    public override void AccountTransfer(string sendData)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "AccountTransfer===>" + sendData);
    }

    public override void HomenetAccount(string funcName)
    {
    }

    /// <summary>
    /// Rebuilds the gateway URL with a fresh signature for one server. Every query pair except sign
    /// goes to HttpPostSignUtils, server_id is added, and GetPostSignResult replaces the old query.
    /// For a URL ending "?a=1&amp;sign=x" and serverID 7, the request carries a=1 and server_id=7
    /// in the newly signed query. The URL must contain '?' and each pair must contain '=', because
    /// the split results are indexed directly.
    /// </summary>
    public override string CheckServerState(int serverID)
    {
        string state_url = currentPlatform.GetGateWayUrl();
        if (!string.IsNullOrEmpty(state_url))
        {
            bool reqIsFailed = false;

            #region 检测服务器新方法
            string[] urlSplit = state_url.Split('?');
            string url = urlSplit[0];
            string curParams = urlSplit[1];
            string[] paramsSplit = curParams.Split('&');
            foreach (string p in paramsSplit)
            {
                string[] pairs = p.Split('=');
                if (pairs[0] != "sign")
                {
                    HttpPostSignUtils.AppendKeyValue(pairs[0], pairs[1]);
                }
            }
            HttpPostSignUtils.AppendKeyValue("server_id", serverID.ToString());

            curParams = HttpPostSignUtils.GetPostSignResult();
            state_url = url + "?" + curParams;
            #endregion

            // Returns the "data" member serialized back to JSON only when the request succeeded,
            // the body is non-empty and status is 0. Any other status, a parse error or a missing
            // or non-integer field gives an empty string.
            string jsonRet = HttpUtil.Instance.RequestSyncByGet(state_url, out reqIsFailed);
            if (!reqIsFailed && !string.IsNullOrEmpty(jsonRet))
            {
                try
                {
                    JsonData jd = JsonMapper.ToObject(jsonRet);
                    int status = (int)jd["status"];
                    if (status == 0)
                    { 
                        return JsonMapper.ToJson(jd["data"]);
                    }
                    else
                    {
                        return "";
                    }
                }
                catch (Exception)
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }
        else
        {
            return "";
        }
    }

    public override void GuideToAppStoreReview()
    {
        currentPlatform.GuideToAppStoreReview();
    }

    public override void OpenSDKDashBoard()
    {
        currentPlatform.OpenSDKDashBoard();
    }

    public override void CustomEvent(string sendData)
    {
        currentPlatform.CustomEvent(sendData);
    }

    public override void FbFans()
    {
        currentPlatform.FbFans();
    }

    public override void Questionnaire()
    {
        currentPlatform.Questionnaire();
    }

    public override void NetCheck()
    {
        currentPlatform.NetCheck();
    }

    /// <summary>
    /// Stores the Lua callback in its own monetaryUnitCallbackByLua slot, so the platform's region
    /// currency answer can reach Lua.
    /// </summary>
    public override void GetMonetaryUnitCurrentRegion(string jsonData, string funcName)
    {
        callbackHandler.monetaryUnitCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        currentPlatform.GetMonetaryUnitCurrentRegion(jsonData);
    }

    public override void UpLoadBuglyUserId(string buglyId)
    {
        currentPlatform.UpLoadBuglyUserId(buglyId);
    }
    /// <summary>
    /// Logs the order data before forwarding it unchanged to the platform.
    /// </summary>
    public override void CallOrderInfo(string jsonData)
    {
        SDKConstants.Log(SDKConstants.LOG_TAG, "SDKReleaseComponent CallOrderInfo ===>" + jsonData);
        currentPlatform.CallOrderInfo(jsonData);
    }

    public override void ShowLogin(string account, string password)
    {
        currentPlatform.ShowLogin(account, password);
    }

    public override string GetLoginInfo()
    {
        return currentPlatform.GetLoginInfo();
    }

}
