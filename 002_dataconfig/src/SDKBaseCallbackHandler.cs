/*
 * Receives JSON messages from the native platform SDK through a persistent GameObject. Each
 * message is routed by its FunctionName field to a handler, which checks ErrorCode and parses
 * Data. The handler then passes the result to C# delegates, Lua functions or a Messenger
 * broadcast. The constructor creates the GameObject and registers OnPlatformCallBack, and
 * SetSDKComponent must run before the init, host, login or real-name messages arrive, because
 * their handlers call into sdkComponent. Every message first passes through CheckDebugSdkCallBack,
 * which decides whether and how the raw message is logged.
 */
using LitJson;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SDKBaseCallbackHandler
{
    #region SDK变量
    /// <summary>
    /// These three fields are static, so every handler instance shares them, and each constructor
    /// call replaces the GameObject and entity references.
    /// </summary>
    private static GameObject sdkGo;
    private static SdkCallbackEntity callbackEntity;
    /// <summary>
    /// Assigned only through SetSDKComponent. OnInit, OnInitHost, OnLogin and RealNameFunc call
    /// ContainsKey or SetHostInfoFromSdkCallback on it without a null check.
    /// </summary>
    private static SDKBaseComponent sdkComponent;
    #endregion

    #region 回调变量
    /// <summary>
    /// OnInit invokes this without a null check, so it must be assigned before the init message
    /// arrives.
    /// </summary>
    public Callback<bool, string> initCallback;
    /// <summary>
    /// OnInitHost invokes this without a null check, on success and on a numeric failure code.
    /// </summary>
    public Callback<bool, string> initHostCallback;
    public LuaFunction initHostCallbackByLua;
    /// <summary>
    /// Never resolved here; OnLogin calls it only if a caller has assigned it.
    /// </summary>
    public LuaFunction loginCallbackByLua;
    /// <summary>
    /// If still null on the first successful logout, this is resolved to login_sys.Logout and then
    /// cached.
    /// </summary>
    public LuaFunction logoutCallbackByLua;
    /// <summary>
    /// Lazily resolved to the same Lua function as the logout callback, so switching accounts and
    /// logging out reach the same Lua code.
    /// </summary>
    public LuaFunction switchUserCallbackByLua;
    /// <summary>
    /// Lazily resolved to recharge_point_data.OnPay on the first pay message.
    /// </summary>
    public LuaFunction payCallbackByLua;
    public LuaFunction goodsDataCallbckByLua;
    public LuaFunction payHistoryCallbackByLua;
    public LuaFunction homenetAccountCallbackByLua;
    public LuaFunction activePermissionsCallbackByLua;
    public LuaFunction checkActivePermissionsCallbackByLua;
    public LuaFunction requestActivePermissionsCallbackByLua;

    public Callback<bool> exitCallback;

    /// <summary>
    /// OnRealNameAuth and OnRealNameCheck do not resolve these two fields lazily; a null value
    /// means no Lua call happens.
    /// </summary>
    public LuaFunction realNameAuthCallbackByLua;

    public LuaFunction realNameCheckCallbackByLua;
    public LuaFunction monetaryUnitCallbackByLua;      //币种返回

    /// <summary>
    /// OnScreenCapture looks this up again on every successful capture, so a value assigned from
    /// outside is overwritten.
    /// </summary>
    protected LuaFunction screenCaptureCallbackByLua;
    protected LuaFunction getWebAccountCodeCallbackByLua;
    /// <summary>
    /// Lazily resolved on the first successful fast-login message.
    /// </summary>
    protected LuaFunction fastLoginCallbackByLua;
    #endregion

    #region 常量以及变量
    /// <summary>
    /// One-shot actions for the album and avatar pickers. After a matching message arrives, each is
    /// invoked once, with a path or string.Empty, and then set to null, so callers must assign it
    /// again before each request.
    /// </summary>
    public Action<string> PhotoImageUrlBackCall;
    public Action<string> AvatarBackCall;
    public Action<string> OnSelectPhotoBackCall;
    #endregion

    #region SDK回调函数
    /// <summary>
    /// These names are compared against the FunctionName field in OnPlatformCallBack and are also
    /// used to fill the debug lists below.
    /// </summary>
    private const string onInit = "OnInit";

    private const string onInitHost = "OnInitHost";

    private const string onLogin = "OnLogin";

    private const string onHomenetAccount = "OnHomenetAccount";

    private const string onLogout = "OnLogout";

    private const string onSwitchAccount = "OnSwitchAccount";

    private const string onAccountTransfer = "OnAccountTransfer";

    private const string onBindingAccount = "OnBindingAccount";

    private const string onPay = "OnPay";

    private const string onShowPhoneAlbum = "OnShowPhoneAlbum";

    private const string onShowOriginalPhoneAlbum = "OnShowOriginalPhoneAlbum";

    private const string onUpdateDeviceInfo = "OnUpdateDeviceInfo";

    private const string onSelectAvatar = "OnSelectAvatar";

    private const string onActivePermissions = "OnActivePermissions";

    private const string onRealNameAuth = "OnRealNameAuth";

    private const string onRealNameCheck = "OnRealNameCheck";

    private const string onScreenCapture = "OnScreenCapture";

    private const string onTrimMemory = "OnTrimMemory";

    private const string onLowMemory = "OnLowMemory";

    private const string onLoginCode = "OnLoginCode";

    private const string onFastLogin = "OnFastLogin";

    private const string onQueryProductsInfo = "OnQueryProductsInfo";

    private const string onCheckPermission = "OnCheckPermission";
    private const string onRequestPermission = "OnRequestPermission";



    #endregion

    #region 调试回调

    /// <summary>
    /// Minimum number of seconds between two logged messages of the same throttled event in release
    /// builds.
    /// </summary>
    private const float debugLimitInterValTime = 1f;
    /// <summary>
    /// Events that fire often; in release builds their logging is throttled by
    /// debugLimitInterValTime.
    /// </summary>
    private List<string> limitDebugCallEventList = new List<string>() { onUpdateDeviceInfo, onTrimMemory, onLowMemory };
    /// <summary>
    /// Holds, for each event, the time (in realtimeSinceStartup seconds) at which it was last
    /// logged.
    /// </summary>
    private Dictionary<string, float> limitDebugTimeDic = new Dictionary<string, float>();

    /// <summary>
    /// Events logged in short form, with only the name and ErrorCode, instead of the full JSON
    /// text.
    /// </summary>
    private List<string> briefDebugCallEventList = new List<string>() { onSelectAvatar, onShowPhoneAlbum, onShowOriginalPhoneAlbum };


    /// <summary>
    /// Events that CheckDebugSdkCallBack never logs, in any kind of build.
    /// </summary>
    private List<string> filterDebugCallEventList = new List<string>() { onInitHost };
    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    public SDKBaseCallbackHandler(string gameObjectName)
    {
        SDKConstants.Log("[SDKBaseCallbackHandler]",
            "Install====>" + gameObjectName);
        // The GameObject gets the given name, and the attached SdkCallbackEntity feeds each
        // message it receives to OnPlatformCallBack.
        sdkGo = new GameObject(gameObjectName);
        callbackEntity = sdkGo.AddComponent<SdkCallbackEntity>();
        callbackEntity.AddCallback(OnPlatformCallBack);
        // Keeps the GameObject, and with it the callback registration, alive across scene loads.
        UnityEngine.Object.DontDestroyOnLoad(sdkGo);
    }

    /// <summary>
    /// 设置SDK Component组件实例
    /// </summary>
    /// <param name="cmp"></param>
    public void SetSDKComponent(SDKBaseComponent cmp)
    {
        sdkComponent = cmp;
    }

    /// <summary>
    /// SDK回调主入口函数
    /// </summary>
    /// <param name="result"></param>
    protected virtual void OnPlatformCallBack(string result)
    {
        // Messages without a string FunctionName field are dropped without logging or dispatch.
        JsonData jsonResult = JsonMapper.ToObject(result);
        if (jsonResult != null && jsonResult.Keys.Contains("FunctionName") && jsonResult["FunctionName"].IsString)
        {
            //判断是平台回调并且有Data

            string eventName = (string)jsonResult["FunctionName"];
            //层层过滤回调消息
            CheckDebugSdkCallBack(eventName, result, jsonResult);
            // Each of the 24 declared event constants has a case. Any other FunctionName is only
            // logged by CheckDebugSdkCallBack and otherwise ignored.
            switch (eventName)
            {
                case onInit:
                    OnInit(jsonResult);
                    break;

                case onInitHost:
                    OnInitHost(jsonResult);
                    break;

                case onLogin:
                    OnLogin(jsonResult);
                    break;

                case onHomenetAccount:
                    OnHomenetAccount(jsonResult);
                    break;

                case onLogout:
                    OnLogout(jsonResult);
                    break;

                case onSwitchAccount:
                    OnSwitchAccount(jsonResult);
                    break;

                case onAccountTransfer:
                    OnAccountTransfer(jsonResult);
                    break;

                case onBindingAccount:
                    OnBindingAccount(jsonResult);
                    break;

                case onPay:
                    OnPay(jsonResult);
                    break;

                case onRealNameAuth:
                    OnRealNameAuth(jsonResult);
                    break;

                case onRealNameCheck:
                    OnRealNameCheck(jsonResult);
                    break;

                case onScreenCapture:
                    OnScreenCapture(jsonResult);
                    break;

                case onTrimMemory:
                    OnTrimMemory(jsonResult);
                    break;

                case onLowMemory:
                    OnLowMemory(jsonResult);
                    break;

                case onLoginCode:
                    OnLoginCode(jsonResult);
                    break;

                case onFastLogin:
                    OnFastLogin(jsonResult);
                    break;

                case onShowOriginalPhoneAlbum:
                    OnShowOriginalPhoneAlbum(jsonResult);
                    break;

                case onShowPhoneAlbum:
                    OnShowPhoneAlbum(jsonResult);
                    break;

                case onUpdateDeviceInfo:
                    OnUpdateDeviceInfo(jsonResult);
                    break;

                case onSelectAvatar:
                    OnSelectAvatar(jsonResult);
                    break;

                case onActivePermissions:
                    OnActivePermissions(jsonResult);
                    break;

                case onQueryProductsInfo:
                    OnQueryProductsInfo(jsonResult);
                    break;

                case onCheckPermission:
                    OnCheckPermission(jsonResult);
                    break;

                case onRequestPermission:
                    OnRequestPermission(jsonResult);
                    break;
            }
        }
    }

    #region debug方法

    /// <summary>
    /// 根据情况过滤sdk的回调
    /// </summary>
    /// <param name="eventName"></param>
    private void CheckDebugSdkCallBack(string eventName, string result, JsonData jsonResult)
    {
        // Filtered events return before any logging, so OnInitHost messages are never written out.
        if (filterDebugCallEventList.Contains(eventName))
        {
            return;
        }
        // Builds that are not release builds log every unfiltered message in full and return
        // before throttling or the short form apply.
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            SDKConstants.Log("[SDKBaseCallbackHandler]",
            "OnPlatformCallBack===>" + result);
            return;
        }
        //verbose版本限制回调频率
        if (limitDebugCallEventList.Contains(eventName))
        {
            float oldTime;
            float curTimer = Time.realtimeSinceStartup;
            // Example: OnTrimMemory is logged at 5.0s and that time is stored; at 5.4s the gap of
            // 0.4 is under 1, so it is skipped; at 6.2s it is logged and stored again. Skipped
            // messages do not update the stored time, so each gap is measured from the last logged
            // message.
            if (limitDebugTimeDic.TryGetValue(eventName, out oldTime) && curTimer - oldTime < debugLimitInterValTime)
            {
                return;
            }
            limitDebugTimeDic[eventName] = curTimer;
        }
        //限制回调输出结果，看是否出现map的提示
        if (briefDebugCallEventList.Contains(eventName))
        {
            // The builder comes from a shared cache and is handed back by GetStringAndRelease, so
            // the two calls must stay paired.
            var builder = StringBuilderCache.Acquire(256);
            builder.Append("FunctionName:");
            builder.Append(eventName);
            builder.Append("ErrorCode:");
            // No separator follows the name, so the output reads like
            // "FunctionName:OnSelectAvatarErrorCode:0".
            builder.Append(jsonResult["ErrorCode"]);

            SDKConstants.Log("[SDKBaseCallbackHandler]",
            "OnPlatformCallBack===>" + StringBuilderCache.GetStringAndRelease(builder));
        }
        else
        {
            SDKConstants.Log("[SDKBaseCallbackHandler]",
            "OnPlatformCallBack===>" + result);
        }
    }

    #endregion

    #region 系统事件回调

    /// <summary>
    /// 内存警告
    /// </summary>
    /// <param name="jsonResult"></param>
    private void OnLowMemory(JsonData jsonResult)
    {
        // Broadcasts at once, without reading ErrorCode or Data.
        Messenger.Broadcast("MSG_LOW_MEMORY_WARNING");
    }

    private void OnTrimMemory(JsonData result)
    {
        // Only ErrorCode 0 with a Data level of exactly 10 or 15 raises the same broadcast as
        // OnLowMemory; every other level is ignored.
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode) && iOutputErrorCode == 0)
        {
            // Data arrives as JSON text inside a string field, so it is converted back to a string
            // and parsed a second time. The other handlers that read Data's fields do the same.
            JsonData data = JsonMapper.ToObject(result["Data"].ToString());
            int level = 0;
            if (int.TryParse(data["level"].ToString(), out level))
            {
                if (level == 10 || level == 15)
                {
                    Messenger.Broadcast("MSG_LOW_MEMORY_WARNING");
                }
            }
        }
    }

    #endregion 系统事件回调

    #region SDK初始化回调

    /// <summary>
    /// SDK初始化回调函数
    /// </summary>
    /// <param name="result"></param>
    protected virtual void OnInit(JsonData result)
    {
        // If ErrorCode is not numeric, initCallback is not called at all, and the caller is never
        // told the result.
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode))
        {
            //初始化成功回调
            if (iOutputErrorCode == 0)
            {
                // The success text ends with the code, so it reads "...Init Success:0".
                initCallback(true, "SDKBaseCallbackHandler SDK Init Success:" + iOutputErrorCode);
            }
            else
            {
                // The failure text is the localized string with ID 9532, followed by the Data text
                // in brackets only when Data is a string other than "0" or empty. Example: Data
                // "timeout" gives "<text>[timeout]".
                string stingError = "";
                if (sdkComponent.ContainsKey(result, "Data") && result["Data"].IsString)
                {
                    string errorMessage = result["Data"].ToString();
                    if (errorMessage != "0" && errorMessage != "")
                    {
                        stingError = "[" + errorMessage + "]";
                    }
                }
                initCallback(false, LocalizationMgr.GetLocalizedStrWithCodeByID(9532) + stingError);
            }
        }
    }

    protected virtual void OnInitHost(JsonData result)
    {
        // Data holds a JSON object with a status field and a nested data object; only status "0"
        // counts as success.
        int errorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out errorCode))
        {
            if (errorCode == 0)
            {
                JsonData data = JsonMapper.ToObject(result["Data"].ToString());
                string status = data["status"].ToString();
                if (status == "0")
                {
                    JsonData originalData = data["data"];
                    string host = originalData["host"].ToString();
                    int port = 0;
                    // If the port or area_id value does not parse, it stays 0 and no error is
                    // reported.
                    Int32.TryParse(originalData["port"].ToString(), out port);
                    // Example: "a;b" gives ["a","b"]; a value with no ';' gives a one-element
                    // array.
                    string[] resourceUrls = originalData["resource_url"].ToString().Split(';');
                    // server_list is serialized back to JSON text, so the component receives it
                    // unparsed.
                    string serverList = originalData["server_list"].ToJson();
                    int areaId = 0;
                    Int32.TryParse(originalData["area_id"].ToString(), out areaId);
                    // The host info is stored before initHostCallback reports success, so code
                    // reacting to the callback can already read it.
                    sdkComponent.SetHostInfoFromSdkCallback(host, port, resourceUrls, serverList, areaId);
                    initHostCallback(true, "Common Host Init Success:" + errorCode);
                }
                else
                {
                    string failMsg;
                    // The failure text prefers the server's message field. Otherwise it is the
                    // localized ID 9532 text with the status in brackets; for example, status "3"
                    // gives "<text>[3]".
                    failMsg = sdkComponent.ContainsKey(data, "message")
                        ? data["message"].ToString()
                        : LocalizationMgr.GetLocalizedStrWithCodeByID(9532) + "[" + status + "]";

                    initHostCallback(false, failMsg);
                }
            }
            else
            {
                // A non-zero ErrorCode reports the localized text without details, and a
                // non-numeric ErrorCode reports nothing.
                initHostCallback(false, LocalizationMgr.GetLocalizedStrWithCodeByID(9532));
            }
        }
    }

    #endregion 初始化回调

    /// <summary>
    /// 登录回调
    /// </summary>
    /// <param name="result"></param>
    protected virtual void OnLogin(JsonData result)
    {
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode) && iOutputErrorCode == 0)
        {
            JsonData data = JsonMapper.ToObject(result["Data"].ToString());

            // These eight fields are read without a ContainsKey check, while the six after them
            // default to "" when absent.
            string openId = data["openid"].ToString();
            string token = data["token"].ToString();
            string appId = data["appid"].ToString();
            string subChannelId = data["sub_channel_id"].ToString();
            string sdkType = data["sdktype"].ToString();
            string channelId = data["channel_id"].ToString();
            string os = data["os"].ToString();
            string exData = data["exdata"].ToString();

            string nickName = sdkComponent.ContainsKey(data, "nickname") ? data["nickname"].ToString() : "";
            string cpAppId = sdkComponent.ContainsKey(data, "cp_app_id") ? data["cp_app_id"].ToString() : "";
            string device_tokens = sdkComponent.ContainsKey(data, "device_tokens") ? data["device_tokens"].ToString() : "";
            string pi = sdkComponent.ContainsKey(data, "pi") ? data["pi"].ToString() : "";
            string age = sdkComponent.ContainsKey(data, "age") ? data["age"].ToString() : "";
            string idfa = sdkComponent.ContainsKey(data, "idfa") ? data["idfa"].ToString() : "";

            if (loginCallbackByLua != null)
            {
                // The push order sets the positions of the 14 Lua arguments. Reordering or
                // inserting a Push shifts every later parameter on the Lua side.
                loginCallbackByLua.BeginPCall();
                loginCallbackByLua.Push(openId);
                loginCallbackByLua.Push(token);
                loginCallbackByLua.Push(nickName);
                loginCallbackByLua.Push(appId);
                loginCallbackByLua.Push(subChannelId);
                loginCallbackByLua.Push(sdkType);
                loginCallbackByLua.Push(channelId);
                loginCallbackByLua.Push(os);
                loginCallbackByLua.Push(exData);
                loginCallbackByLua.Push(cpAppId);
                loginCallbackByLua.Push(device_tokens);
                loginCallbackByLua.Push(pi);
                loginCallbackByLua.Push(age);
                loginCallbackByLua.Push(idfa);
                loginCallbackByLua.PCall();
                loginCallbackByLua.EndPCall();
            }
        }
    }

    protected virtual void OnHomenetAccount(JsonData result)
    {
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode) && iOutputErrorCode == 0)
        {
            JsonData data = JsonMapper.ToObject(result["Data"].ToString());

            string gameAccount = data["gameAccount"].ToString();
            string loginCode = data["loginCode"].ToString();

            if (homenetAccountCallbackByLua != null)
            {
                // The third argument, null, is passed on to the Lua function alongside gameAccount
                // and loginCode.
                Utility_LuaHelper.CallParaLuaFunc(homenetAccountCallbackByLua, gameAccount, loginCode, null);
            }
        }
    }

    protected virtual void OnLogout(JsonData result)
    {
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode) && iOutputErrorCode == 0)
        {
            if (logoutCallbackByLua == null)
            {
                logoutCallbackByLua = LuaClient.GetMainState().GetFunction("login_sys.Logout");
            }
            // The Lua function is called with true, and only when ErrorCode is 0.
            Utility_LuaHelper.CallParaLuaFunc(logoutCallbackByLua, true);
        }
    }

    protected virtual void OnSwitchAccount(JsonData result)
    {
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode) && iOutputErrorCode == 0)
        {
            if (switchUserCallbackByLua == null)
            {
                switchUserCallbackByLua = LuaClient.GetMainState().GetFunction("login_sys.Logout");
            }
            Utility_LuaHelper.CallParaLuaFunc(switchUserCallbackByLua, true);
        }
    }

    /// <summary>
    /// Empty virtual hook; the base class does nothing for this event, and a subclass may override
    /// it.
    /// </summary>
    protected virtual void OnAccountTransfer(JsonData result)
    {
    }

    protected virtual void OnBindingAccount(JsonData result)
    {
    }

    protected virtual void OnPay(JsonData result)
    {
        int errorCode = -1;
        // Any numeric ErrorCode, failures included, is forwarded to Lua as text, so the Lua side
        // must read the code itself.
        if (Int32.TryParse(result["ErrorCode"].ToString(), out errorCode))
        {
            if (payCallbackByLua == null)
            {
                payCallbackByLua = LuaClient.GetMainState().GetFunction("recharge_point_data.OnPay");
            }
            Utility_LuaHelper.CallParaLuaFunc(payCallbackByLua, errorCode.ToString());
        }
    }

    private void OnRealNameAuth(JsonData result)
    {
        // Auth and check share RealNameFunc and differ only in which Lua function receives the
        // result.
        RealNameFunc(result, realNameAuthCallbackByLua);
    }

    private void OnRealNameCheck(JsonData result)
    {
        RealNameFunc(result, realNameCheckCallbackByLua);
    }

    public void OnQueryProductsInfo(JsonData result)
    {
        int errorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out errorCode))
        {
            if (errorCode == 0)
            {
                if (monetaryUnitCallbackByLua == null)
                {
                    monetaryUnitCallbackByLua =
                        LuaClient.GetMainState().GetFunction("recharge_point_data.SetMonetaryUnitOfTheCurrentRegion");
                }
                // Data is parsed and serialized again with ToJson, so Lua receives JSON text.
                JsonData data = JsonMapper.ToObject(result["Data"].ToString());
            
                Utility_LuaHelper.CallParaLuaFunc(monetaryUnitCallbackByLua, data.ToJson());
            }
        }
    }
    
    private void RealNameFunc(JsonData result, LuaFunction func)
    {
        int errorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out errorCode))
        {
            if (errorCode == 0)
            {
                JsonData data = JsonMapper.ToObject(result["Data"].ToString());

                // age is required, while pi and token default to "" when absent; they are pushed
                // to Lua in the order age, pi, token.
                string age = data["age"].ToString();
                string pi = sdkComponent.ContainsKey(data, "pi") ? data["pi"].ToString() : "";
                string token = sdkComponent.ContainsKey(data, "token") ? data["token"].ToString() : "";

                if (func != null)
                {
                    func.BeginPCall();
                    func.Push(age);
                    func.Push(pi);
                    func.Push(token);
                    func.PCall();
                    func.EndPCall();
                }
            }
        }
    }

    private void OnLoginCode(JsonData result)
    {
        int errorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out errorCode))
        {
            if (errorCode == 0)
            {
                JsonData data = JsonMapper.ToObject(result["Data"].ToString());
                string accountCode = data["AccountCode"].ToString();
                string passwordCode = data["PasswordCode"].ToString();

                if (getWebAccountCodeCallbackByLua == null)
                {
                    getWebAccountCodeCallbackByLua = LuaClient.GetMainState().GetFunction("login_official_website.OnLoginCode");
                }
                // The arguments reach Lua in the order account code, then password code.
                Utility_LuaHelper.CallParaLuaFunc(getWebAccountCodeCallbackByLua, accountCode, passwordCode);
            }
        }
    }

    private void OnFastLogin(JsonData result)
    {
        int errorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out errorCode))
        {
            if (errorCode == 0)
            {
                JsonData data = JsonMapper.ToObject(result["Data"].ToString());

                if (fastLoginCallbackByLua == null)
                {
                    fastLoginCallbackByLua = LuaClient.GetMainState().GetFunction("login_official_website.OnFastLogin");
                }
                // The Lua function receives only the error code text, which on this branch is
                // always "0".
                Utility_LuaHelper.CallParaLuaFunc(fastLoginCallbackByLua, errorCode.ToString());
            }
        }
    }

    /// <summary>
    /// 截屏回调
    /// </summary>
    /// <param name="result"></param>
    private void OnScreenCapture(JsonData result)
    {
        int errorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out errorCode))
        {
            if (errorCode == 0)
            {
                // Looked up fresh on each successful capture; the null check skips the call when
                // the Lua function is absent.
                screenCaptureCallbackByLua = LuaClient.GetMainState().GetFunction("SDKLuaInterface.OnScreenCapture");
                if (screenCaptureCallbackByLua != null)
                {
                    Utility_LuaHelper.CallParaLuaFunc(screenCaptureCallbackByLua);
                }
            }
        }
    }

    /// <summary>
    /// 打开系统相册回调
    /// </summary>
    /// <param name="result"></param>
    protected virtual void OnShowOriginalPhoneAlbum(JsonData result)
    {
        // The three album and avatar handlers share one shape. A numeric ErrorCode 0 with a
        // non-empty path passes that path, and every other outcome passes string.Empty. In each
        // case the action is invoked once and then set to null. If the action is null, Data is
        // never parsed.
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode))
        {
            if (iOutputErrorCode == 0)
            {
                //获取选择的图像
                if (OnSelectPhotoBackCall != null)
                {
                    string imageSrc = JsonMapper.ToObject(result["Data"].ToString())["path"].ToString();
                    if (!string.IsNullOrEmpty(imageSrc))
                    {
                        OnSelectPhotoBackCall(imageSrc);
                        OnSelectPhotoBackCall = null;
                    }
                    else
                    {
                        OnSelectPhotoBackCall(string.Empty);
                        OnSelectPhotoBackCall = null;
                    }
                }
            }
            else
            {
                if (OnSelectPhotoBackCall != null)
                {
                    OnSelectPhotoBackCall(string.Empty);
                    OnSelectPhotoBackCall = null;
                }
            }
        }
        else
        {
            if (OnSelectPhotoBackCall != null)
            {
                OnSelectPhotoBackCall(string.Empty);
                OnSelectPhotoBackCall = null;
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as OnShowOriginalPhoneAlbum, but uses PhotoImageUrlBackCall.
    /// </summary>
    protected virtual void OnShowPhoneAlbum(JsonData result)
    {
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode))
        {
            if (iOutputErrorCode == 0)
            {
                //获取选择的图像
                if (PhotoImageUrlBackCall != null)
                {
                    string imageSrc = JsonMapper.ToObject(result["Data"].ToString())["path"].ToString();
                    if (!string.IsNullOrEmpty(imageSrc))
                    {
                        PhotoImageUrlBackCall(imageSrc);
                        PhotoImageUrlBackCall = null;
                    }
                    else
                    {
                        PhotoImageUrlBackCall(string.Empty);
                        PhotoImageUrlBackCall = null;
                    }
                }
            }
            else
            {
                if (PhotoImageUrlBackCall != null)
                {
                    PhotoImageUrlBackCall(string.Empty);
                    PhotoImageUrlBackCall = null;
                }
            }
        }
        else
        {
            if (PhotoImageUrlBackCall != null)
            {
                PhotoImageUrlBackCall(string.Empty);
                PhotoImageUrlBackCall = null;
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as OnShowOriginalPhoneAlbum, but uses AvatarBackCall.
    /// </summary>
    protected virtual void OnSelectAvatar(JsonData result)
    {
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode))
        {
            if (iOutputErrorCode == 0)
            {
                //获取选择的图像
                if (AvatarBackCall != null)
                {
                    string imageSrc = JsonMapper.ToObject(result["Data"].ToString())["path"].ToString();
                    if (!string.IsNullOrEmpty(imageSrc))
                    {
                        AvatarBackCall(imageSrc);
                        AvatarBackCall = null;
                    }
                    else
                    {
                        AvatarBackCall(string.Empty);
                        AvatarBackCall = null;
                    }
                }
            }
            else
            {
                if (AvatarBackCall != null)
                {
                    AvatarBackCall(string.Empty);
                    AvatarBackCall = null;
                }
            }
        }
        else
        {
            if (AvatarBackCall != null)
            {
                AvatarBackCall(string.Empty);
                AvatarBackCall = null;
            }
        }
    }

    protected virtual void OnUpdateDeviceInfo(JsonData result)
    {
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode) && iOutputErrorCode == 0)
        {
            // The raw Data string is passed on without parsing here.
            HardwareInfo.TwUpdateInfo(result["Data"].ToString());
        }
    }

    protected virtual void OnActivePermissions(JsonData result)
    {
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode) && iOutputErrorCode == 0)
        {
            if (activePermissionsCallbackByLua != null)
            {
                // Called without arguments, and only when a caller has assigned the function.
                Utility_LuaHelper.CallParaLuaFunc(activePermissionsCallbackByLua);
            }
        }
    }

    /// <summary>
    /// 权限查询回调
    /// </summary>
    /// <param name="result"></param>
    public void OnCheckPermission(JsonData result)
    {
        // A non-zero code is logged through Debug.Log and Lua is not called; a non-numeric code is
        // dropped without logging.
        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode))
        {
            if (iOutputErrorCode == 0)
            {
                if (checkActivePermissionsCallbackByLua == null)
                {
                    checkActivePermissionsCallbackByLua = LuaClient.GetMainState().GetFunction("SDKLuaInterface.CheckPermissionCallBack");
                }
                JsonData data = JsonMapper.ToObject(result["Data"].ToString());

                Utility_LuaHelper.CallParaLuaFunc(checkActivePermissionsCallbackByLua, data.ToJson());
            }
            else
            {
                Debug.Log("OnPlatformCallBack ===> OnCheckPermission返回值erroCode非0： " + result["ErrorCode"]);
            }
        }
    }

    /// <summary>
    /// 权限请求回调
    /// </summary>
    /// <param name="result"></param>
    public void OnRequestPermission(JsonData result)
    {
        // Unlike the other permission handler, this one always calls Lua, even on failure. Data
        // stays "" unless ErrorCode parses as 0, and the raw ErrorCode text goes first; for
        // example, ErrorCode 2 sends ("2", "").
        string Data = "";
        if (requestActivePermissionsCallbackByLua == null)
        {
            requestActivePermissionsCallbackByLua = LuaClient.GetMainState().GetFunction("SDKLuaInterface.RequestPermissionCallBack");
        }

        int iOutputErrorCode = -1;
        if (Int32.TryParse(result["ErrorCode"].ToString(), out iOutputErrorCode))
        {
            if (iOutputErrorCode == 0)
            {
                JsonData data = JsonMapper.ToObject(result["Data"].ToString());
                Data = data.ToJson();
            }
            else
            {
                Debug.Log("OnPlatformCallBack ===> OnRequestPermission返回值erroCode非0： " + result["ErrorCode"]);
            }
        }

        Utility_LuaHelper.CallParaLuaFunc(requestActivePermissionsCallbackByLua, result["ErrorCode"].ToString(), Data);
    }
}
