/*
 * Serves the Windows build as its platform layer. Init sends a signed request to the PC base URL
 * and copies the service addresses from the reply into private fields. The getters later return
 * those addresses or build signed query strings on top of them. Every reply meant for the game is
 * a JSON string with FunctionName and ErrorCode, and sometimes Data, sent to SDKCallback on the
 * game object found in the constructor. Init has to run before InitHost, Pay and the URL getters,
 * because until then each address field is empty, and Login stores the sub-channel id that
 * GetSubChannelId and GetLoginNotice read later.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.Contracts;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using LitJson;

public class PlatformWindows : PlatformBase
{
    /// <summary>
    /// Receiver of every SDKCallback message. It is looked up only once, in the constructor, so the
    /// object must already exist in the scene when this class is built.
    /// </summary>
    protected GameObject go;
    /// <summary>
    /// The game object name given to the constructor, which GetChannelId also returns as the
    /// channel id for every signed request.
    /// </summary>
    private string sdkTag;

    /// <summary>
    /// Set from the project config in Init. The address fields below start empty and change only
    /// when Init parses a reply; each one falls back to an empty string when its key is missing.
    /// </summary>
    private string rootUrl = "";
    private string hostUrl = "";
    private string webPayUrl = "";
    private string whilePlayingUrl = "";
    private string resUpdateUrl = "";
    private string loginNoticeUrl = "";
    private string generateOrderUrl = "";
    private string feedbackUrl = "";
    private string QRUrl = "";
    private string pushInfo = "";
    private string payNotifyEnv = "";
    private string subchannelID = "";
    private string clientTokenUrl = "";
    private string pcSpePointUrl = "";
    /// <summary>
    /// Returned unchanged by GetFirstOpenServerTime, so it is empty until Init has parsed
    /// first_open_server_time.
    /// </summary>
    private string firstOpenServerTime = "";
    private string account_login_register_url = "";
    private string parse_access_token = "";
    /// <summary>
    /// These protected fields are filled by Init for derived types.
    /// </summary>
    protected string qq_game_order_url = "";
    protected string qq_domain_name = "";
    /// <summary>
    /// Not read from the reply: Init copies generateOrderUrl into it, so both hold the same order
    /// URL.
    /// </summary>
    protected string renlevel_game_order_url = "";
    /// <summary>
    /// Kept as a string, with "0" as the default both here and when the reply has no is_sandbox
    /// key.
    /// </summary>
    protected string isSandbox = "0";

    /// <summary>
    /// The name is used twice: to find the callback receiver and as the channel id.
    /// </summary>
    public PlatformWindows(string gameObjectName)
    {
        this.sdkTag = gameObjectName;
        go = GameObject.Find(gameObjectName);
    }
    // 初始化
    public override void Init()
    {
        bool isSuccess = true;
        string result = "";
        // Base URL of the configuration service, taken from the project config without the SDK.
        this.rootUrl = ProjectConfigUtility.GetProjectConfigWithoutSDK().BaseUrlInPc;

        // The signing helper collects these pairs, and GetPostSignResult turns them into the
        // signed query string, so the appends have to come first. GetGateWayUrl,
        // GetPlayingDownloadUrl and GetLoginNotice follow the same pattern.
        HttpPostSignUtils.AppendKeyValue("bin_ver", GetAppVersionName());
        HttpPostSignUtils.AppendKeyValue("channel_id", GetChannelId());
        HttpPostSignUtils.AppendKeyValue("uuid", SystemInfo.deviceUniqueIdentifier);
        HttpPostSignUtils.AppendKeyValue("timestamp", UtilTool.TimeStamp().ToString());
        string content = HttpPostSignUtils.GetPostSignResult();
        string tips = string.Format("{0}?{1}", rootUrl, content);

        // Sends up to three GET requests. The loop leaves as soon as RequestSyncByGet reports
        // false through isSuccess; otherwise it repeats and keeps only the last response. Each
        // pass runs the current URL through Ipv6Utility.FinalUrl again before sending it.
        byte count = 3;
        while (count > 0)
        {
            --count;
            tips = Ipv6Utility.FinalUrl(tips);
            result = HttpUtil.Instance.RequestSyncByGet(tips, out isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }

        // The reply is parsed and OnInit is sent only when the flag ended false. If all three
        // calls report true, no field is set and no callback goes out.
        if (!isSuccess)
        {
            ReleaseLogger.Log("PC包初始化", LOGTYPE.Normal, "JalroDex", "requestUrl: " + tips);
            JsonData resultJson = JsonMapper.ToObject(result);
            // Each key is read only when present, so a partial reply leaves the missing addresses
            // empty. With no data object at all, the fields keep their earlier values and OnInit
            // is still sent.
            if (resultJson != null && ContainsKey(resultJson, "data"))
            {
                JsonData data = resultJson["data"];
                QRUrl = ContainsKey(data, "qrcode") ? data["qrcode"].ToString() : "";
                webPayUrl = ContainsKey(data, "web_pay") ? data["web_pay"].ToString() : "";
                pushInfo = ContainsKey(data, "push_info") ? data["push_info"].ToString() : "";
                isSandbox = ContainsKey(data, "is_sandbox") ? data["is_sandbox"].ToString() : "0";
                hostUrl = ContainsKey(data, "gate_way_url") ? data["gate_way_url"].ToString() : "";
                feedbackUrl = ContainsKey(data, "feedback_url") ? data["feedback_url"].ToString() : "";
                resUpdateUrl = ContainsKey(data, "res_update_url") ? data["res_update_url"].ToString() : "";
                payNotifyEnv = ContainsKey(data, "pay_notify_env") ? data["pay_notify_env"].ToString() : "";
                loginNoticeUrl = ContainsKey(data, "login_notice_url") ? data["login_notice_url"].ToString() : "";
                clientTokenUrl = ContainsKey(data, "client_token_url") ? data["client_token_url"].ToString() : "";
                whilePlayingUrl = ContainsKey(data, "while_playing_url") ? data["while_playing_url"].ToString() : "";
                generateOrderUrl = ContainsKey(data, "generate_order_url") ? data["generate_order_url"].ToString() : "";
                // The game_event_url key feeds pcSpePointUrl, which GetVietnamSpePcPointUrl
                // returns.
                pcSpePointUrl = ContainsKey(data, "game_event_url") ? data["game_event_url"].ToString() : "";
                qq_domain_name = ContainsKey(data, "qq_domain_name") ? data["qq_domain_name"].ToString() : "";
                qq_game_order_url = ContainsKey(data, "qq_game_order_url") ? data["qq_game_order_url"].ToString() : "";
                firstOpenServerTime = ContainsKey(data, "first_open_server_time") ? data["first_open_server_time"].ToString() : "";
                account_login_register_url = ContainsKey(data, "account_login_register_url") ? data["account_login_register_url"].ToString() : "";
                parse_access_token = ContainsKey(data, "parse_access_token") ? data["parse_access_token"].ToString() : "";
                renlevel_game_order_url = generateOrderUrl;
            }
            JsonData m_initJson = new JsonData();
            m_initJson["FunctionName"] = "OnInit";
            m_initJson["ErrorCode"] = 0;
            string jsonStr = JsonMapper.ToJson(m_initJson);
            // ErrorCode is 0 on this path even when data was missing, so the game sees a bad reply
            // only through empty getters.
            go.SendMessage("SDKCallback", jsonStr);
        }
    }

    // 获取当前服 host
    public override void InitHost(string jsonData)
    {
        // Builds the signed URL on hostUrl, so Init must have filled gate_way_url first. With an
        // empty hostUrl the URL starts at the question mark.
        string tips = GetGateWayUrl();
        bool isSuccess = true;
        string result = string.Empty;

        // Same three-try loop and stop rule as Init.
        byte count = 3;
        while (count > 0)
        {
            --count;
            tips = Ipv6Utility.FinalUrl(tips);
            result = HttpUtil.Instance.RequestSyncByGet(tips, out isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }

        if (!isSuccess)
        {
            JsonData m_initJson = new JsonData();
            m_initJson["FunctionName"] = "OnInitHost";
            m_initJson["ErrorCode"] = 0;
            // Data carries the raw response text without parsing it, so the receiver has to parse
            // it itself.
            m_initJson["Data"] = result;
            string jsonStr = m_initJson.ToJson();
            go.SendMessage("SDKCallback", jsonStr);
        }
    }
    // 用户登陆
    public override void Login()
    {
        // LoginInfo from SDKManager must be a JSON object string. Each field copied below falls
        // back to an empty string when it is absent.
        JsonData jsonData_Login = JsonMapper.ToObject(SDKManager.GetSdkInstance().LoginInfo);
        ReleaseLogger.Log("PC包初始化", LOGTYPE.Normal, "JalroDex", "loginInfo: " + jsonData_Login.ToString());
        JsonData _loginResult = new JsonData();
        _loginResult["FunctionName"] = "OnLogin";
        _loginResult["ErrorCode"] = 0;

        JsonData dataInfo = new JsonData();
        dataInfo["os"] = GetOs();
        dataInfo["channel_id"] = GetChannelId();
        dataInfo["token"] = ContainsKey(jsonData_Login, "token") ? jsonData_Login["token"].ToString() : "";
        dataInfo["appid"] = ContainsKey(jsonData_Login, "appid") ? jsonData_Login["appid"].ToString() : "";
        dataInfo["exdata"] = ContainsKey(jsonData_Login, "exdata") ? jsonData_Login["exdata"].ToString() : "";
        dataInfo["nickname"] = ContainsKey(jsonData_Login, "nickname") ? jsonData_Login["nickname"].ToString() : "";
        dataInfo["openid"] = ContainsKey(jsonData_Login, "openid") ? jsonData_Login["openid"].ToString() : "";
        dataInfo["sdktype"] = ContainsKey(jsonData_Login, "sdktype") ? jsonData_Login["sdktype"].ToString() : "";
        dataInfo["cp_app_id"] = ContainsKey(jsonData_Login, "cp_app_id") ? jsonData_Login["cp_app_id"].ToString() : "";
        dataInfo["sub_channel_id"] = ContainsKey(jsonData_Login, "sub_channel_id") ? jsonData_Login["sub_channel_id"].ToString() : "";
        // Saved for GetSubChannelId and GetLoginNotice, so both see an empty sub-channel until
        // Login has run.
        subchannelID = ContainsKey(jsonData_Login, "sub_channel_id") ? jsonData_Login["sub_channel_id"].ToString() : "";

        // Data is the nested object serialized to a string, so the receiver gets a JSON string
        // inside the JSON message.
        _loginResult["Data"] = dataInfo.ToJson();

        string jsonStr = _loginResult.ToJson();
        go.SendMessage("SDKCallback", jsonStr);
    }

    // 切换账号登录
    public override void AgainLogin()
    {
        // Switching accounts repeats the same login reply built from the stored login info.
        Login();
    }

    // token 二次验证
    public override void TokenVerify(string jsonData)
    {

    }

    // 创角
    public override void CreateRole(string jsonData)
    {
    }

    // 进入游戏服
    public override void EnterServer(string jsonData)
    {
    }

    // 开始游戏
    public override void StartGame(string jsonData)
    {
    }

    // 角色升级
    public override void RoleUpgrade(string jsonData)
    {

    }

    // 支付
    public override void Pay(string jsonData)
    {
        JsonData _payJsonModel = new JsonData();
        _payJsonModel["FunctionName"] = "OnPay";
        // Opens the configured web payment page in the system browser. ErrorCode 0 means the page
        // was opened; 1 means Init left webPayUrl empty.
        if (!string.IsNullOrEmpty(webPayUrl))
        {
            ReleaseLogger.Log("pay in PC", LOGTYPE.Normal, "JalroDex", "payurl:" + webPayUrl);
            Application.OpenURL(webPayUrl);
            _payJsonModel["ErrorCode"] = 0;
        }
        else
        {
            _payJsonModel["ErrorCode"] = 1;
        }
        string jsonStr = _payJsonModel.ToJson();
        go.SendMessage("SDKCallback", jsonStr);
    }

    // 数据统计
    public override void DoStatistics(string jsonData)
    {
        
    }

    // 注销
    public override void Logout()
    {
        // Logout finishes at once on this platform, with ErrorCode 0.
        JsonData _logoutResult = new JsonData();
        _logoutResult["FunctionName"] = "OnLogout";
        _logoutResult["ErrorCode"] = 0;
        go.SendMessage("SDKCallback", _logoutResult.ToJson());
    }

    // 进入资源热更新与老玩家登录界面按钮事件
    public override void StartLoadingUI()
    {
        
    }

    public override void SwitchUser()
    {
        // Same shape as the logout reply, but named OnSwitchAccount.
        JsonData _logoutResult = new JsonData();
        _logoutResult["FunctionName"] = "OnSwitchAccount";
        _logoutResult["ErrorCode"] = 0;
        go.SendMessage("SDKCallback", _logoutResult.ToJson());
    }

    public override string GetAppVersionName()
    {
        return Application.version;
    }

    public override string GetChannelId()
    {
        // The channel id is the game object name given to the constructor.
        return sdkTag;
    }

    public override string GetSubChannelId()
    {
        return subchannelID;
    }

    public override void GameEventInfo(string jsonData)
    {

    }

    public override void ActivePermissions(string jsonData)
    {

    }

    public override void CheckPermission(string jsonData)
    {

    }

    public override void RequestPermission(string jsonData)
    {

    }

    public override void JumpToAppSettingsPage()
    {
        //can not support
    }

    public override string GetNotchInfo()
    {
        //can not support
        return string.Empty;
    }

    /// <summary>
    /// Builds the signed download URL on whilePlayingUrl and adds a fixed os value of windows.
    /// Before Init the base is empty, so the result is only the query string.
    /// </summary>
    public override string GetPlayingDownloadUrl()
    {
        HttpPostSignUtils.AppendKeyValue("bin_ver", GetAppVersionName());
        HttpPostSignUtils.AppendKeyValue("channel_id", GetChannelId());
        HttpPostSignUtils.AppendKeyValue("os", "windows");
        HttpPostSignUtils.AppendKeyValue("timestamp", UtilTool.TimeStamp().ToString());
        string content = HttpPostSignUtils.GetPostSignResult();
        string tips = string.Format("{0}?{1}", whilePlayingUrl, content);
        return tips;
    }

    public override string GetFirstOpenServerTime()
    {
        return firstOpenServerTime;
    }

    public override string GetPayNotifyEnv()
    {
        return payNotifyEnv;
    }

    /// <summary>
    /// Uses subchannelID from Login, so calling this before Login signs an empty sub_channel_id.
    /// </summary>
    public override string GetLoginNotice()
    {
        HttpPostSignUtils.AppendKeyValue("channel_id", GetChannelId());
        HttpPostSignUtils.AppendKeyValue("sub_channel_id", subchannelID);
        HttpPostSignUtils.AppendKeyValue("timestamp", UtilTool.TimeStamp().ToString());
        string content = HttpPostSignUtils.GetPostSignResult();
        string tips = string.Format("{0}?{1}", loginNoticeUrl, content);
        return tips;
    }

    public override void KillGame()
    {
        //can not support
    }

    public override string GetGameId()
    {
        return "";
    }

    public override string GetVerUpdateUrl()
    {
        return resUpdateUrl;
    }

    /// <summary>
    /// The signed gateway URL, with channel, version and timestamp, that InitHost requests.
    /// </summary>
    public override string GetGateWayUrl()
    {
        HttpPostSignUtils.AppendKeyValue("channel_id", GetChannelId());
        HttpPostSignUtils.AppendKeyValue("bin_ver", GetAppVersionName());
        HttpPostSignUtils.AppendKeyValue("timestamp", UtilTool.TimeStamp().ToString());
        string content = HttpPostSignUtils.GetPostSignResult();
        string tips = string.Format("{0}?{1}", hostUrl, content);
        return tips;
    }

    public override void RealNameAuth()
    {
        //can not support
    }

    public override void CheckRealName()
    {
        //can not support
    }

    public override void SetRealNameMode(int mode)
    {
        //can not support
    }

    public override void ServiceCenter(string jsonData)
    {
        //can not support
    }

    public override string GetAccountBindState()
    {
        //can not support
        return "";
    }

    public override string GetDeviceId()
    {
        // The same Unity device id that Init sends as uuid.
        return SystemInfo.deviceUniqueIdentifier;
    }

    public override string GetDeviceInfo()
    {
        return string.Empty;
    }

    public override void OnClickUIToSDK(string jsonData)
    {

    }

    public override long GetSDCardAvailSize()
    {
        //can not support
        return 0;
    }

    public override long GetSystemAvailSize()
    {
        //can not support
        return 0;
    }

    public override void RestartApp()
    {
        //can not support
    }

    public override void DoCopy(string copyInfo)
    {
        //can not support
    }

    public override void CopyBtnMethod(string copyInfo)
    {
        //can not support
    }

    public override void SavePhoto(string path)
    {
        //can not support
    }

    public override void OpenSDKDashBoard()
    {
        //can not support
    }

    public override string GetDeviceIMEI()
    {
        return "";

    }
    //Facebook粉絲團
    public override void FaceBookFanPage()
    {
        //can not support
    }

    public override void GetWebAccountCode()
    {
        //can not support
    }

    public override void FastLogin()
    {
        //can not support
    }

    public override void CorrelationPhone()
    {
        //can not support
    }

    public override void SetSendDataTime(int time)
    {
        //can not support
    }

    public override string GetSDKBaseJson()
    {
        //can not support
        return "";
    }

    public override void ShowPhoneAlbum()
    {
        //can not support
    }

    public override void SelectAvatar(int flag)
    {
        //can not support
    }

    public override void OpenSocket()
    {
        //can not support
    }

    public override void CloseSocket()
    {
        //can not support
    }

    public override string GetCustomerServiceUrl()
    {
        return feedbackUrl;
    }

    public override void ShowPhoneAlbumOri()
    {
        //can not support
    }

    public override void CustomEvent(string jsonData)
    {
        //can not support
    }

    public override void FbFans()
    {
        //can not support
    }

    public override void Questionnaire()
    {
        //can not support
    }

    public override void NetCheck()
    {
        //can not support
    }

    public override void GuideToAppStoreReview()
    {
        //can not support
    }

    public override string GetXhDeviceID()
    {
        return "";
    }

    public override void ScanQRCode()
    {
        //can not support
    }

    public override string GetQRUrl()
    {
        return QRUrl;
    }
    /// <summary>
    /// Tests for a key through LitJson's IDictionary view of the node, so the node should be a JSON
    /// object. Init and Login use it to choose between a value and a default.
    /// </summary>
    public bool ContainsKey(JsonData jsonData, string name)
    {
        if (((System.Collections.IDictionary)jsonData).Contains(name))
        {
            return true;
        }
        return false;
    }
    public override void ReportDeviceInfo(string jsonData)
    {
        //can not support
    }

    public override void OpenRoleCenter()
    {
        //can not support
    }

    public override void GetMonetaryUnitCurrentRegion(string jsonData)
    {
        //can not support
    }

    public override void UpLoadBuglyUserId(string buglyId)
    {
        //can not support
    }

    public override string GetClientTokenUrl()
    {
        return clientTokenUrl;
    }

    public override string GetVietnamSpePcPointUrl()
    {
        return pcSpePointUrl;
    }

    /// <summary>
    /// Returns "0" as the OS code, which Login sends as the os field.
    /// </summary>
    public override string GetOs()
    {
        return "0";
    }

    public override void CallOrderInfo(string jsonData)
    {
    }

    public override string GetAccountLoginUrl()
    {
        return account_login_register_url;
    }

    public override string GetParseAccessTokenUrl()
    {
        return parse_access_token;
    }

    public override void AccountBindMethod()
    {
        //can not support
    }

    public override void ShowLogin(string account, string password)
    {
        //can not support
    }

    public override string GetLoginInfo()
    {
        //can not support
        return "";
    }
}
