/*
 * Declares the abstract platform contract that game code calls, plus a second implementation that
 * answers entirely in C# without native calls. The contract covers account flow, payment and
 * reporting, permissions, device and storage queries, media and clipboard helpers, sockets, and a
 * set of url getters. Every member is abstract, so each implementation must override all of them.
 * PlatformEditor replies to a few calls by building a JSON message with FunctionName, ErrorCode
 * and sometimes a Data string, and sending it through SendMessage to the "SDKCallback" method on a
 * scene GameObject. Its other members are empty or return fixed values.
 */
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using LitJson;


/// <summary>
/// Adding an abstract member here breaks every subclass until it is overridden, including both
/// implementations in this code.
/// </summary>
public abstract class PlatformBase
{
    /// <summary>
    /// Account lifecycle calls. Their string parameters are JSON text, which neither implementation
    /// shown parses: Android forwards it unchanged and the editor ignores it.
    /// </summary>
    public abstract void Init();
    public abstract void InitHost(string jsonData);
    public abstract void Login();
    public abstract void AgainLogin();
    public abstract void TokenVerify(string jsonData);
    public abstract void EnterServer(string jsonData);
    public abstract void CreateRole(string jsonData);
    public abstract void StartGame(string jsonData);
    public abstract void RoleUpgrade(string jsonData);
    public abstract void Pay(string jsonData);
    public abstract void DoStatistics(string jsonData);
    public abstract void SwitchUser();
    public abstract void Logout();
    public abstract void StartLoadingUI();
    public abstract void GameEventInfo(string jsonData);
    public abstract void ActivePermissions(string jsonData);
    public abstract void CheckPermission(string jsonData);
    public abstract void RequestPermission(string jsonData);
    public abstract void JumpToAppSettingsPage();
    public abstract void KillGame();
    /// <summary>
    /// Identity getters return strings. The editor returns fixed values, while Android returns
    /// whatever its Java methods give back.
    /// </summary>
    public abstract string GetGameId();
    public abstract string GetChannelId();
    public abstract string GetSubChannelId();
    public abstract string GetAppVersionName();
    public abstract string GetPlayingDownloadUrl();
    public abstract string GetFirstOpenServerTime();
    public abstract string GetVerUpdateUrl();
    public abstract string GetGateWayUrl();
    public abstract string GetLoginNotice();
    public abstract string GetPayNotifyEnv();
    /// <summary>
    /// Android answers this through a static Java helper rather than its cached strategy object,
    /// and the editor returns an empty string.
    /// </summary>
    public abstract string GetNotchInfo();
    public abstract void RealNameAuth();
    public abstract void CheckRealName();
    public abstract void SetRealNameMode(int mode);
    public abstract void ServiceCenter(string jsonData);
    public abstract string GetAccountBindState();
    public abstract string GetDeviceId();
    public abstract string GetDeviceInfo();
    public abstract void OnClickUIToSDK(string jsonData);
    /// <summary>
    /// Sizes are long values. The editor reports 0 for both.
    /// </summary>
    public abstract long GetSDCardAvailSize();
    public abstract long GetSystemAvailSize();
    public abstract void RestartApp();
    public abstract void DoCopy(string copyInfo);
    public abstract void CopyBtnMethod(string copyInfo);
    public abstract void SavePhoto(string path);
    public abstract void OpenSDKDashBoard();
    public abstract string GetDeviceIMEI();
    public abstract void FaceBookFanPage();
    public abstract void GetWebAccountCode();
    public abstract void FastLogin();
    public abstract void CorrelationPhone();
    public abstract void SetSendDataTime(int time);
    /// <summary>
    /// On Android, GetXhDeviceID parses this string, so its JSON content decides whether that id
    /// can be found.
    /// </summary>
    public abstract string GetSDKBaseJson();

    public abstract void ShowPhoneAlbum();
    public abstract void SelectAvatar(int flag);

    public abstract void OpenSocket();
    public abstract void CloseSocket();


    public abstract string GetCustomerServiceUrl();
    public abstract void ShowPhoneAlbumOri();

    public abstract void CustomEvent(string jsonData);

    public abstract void FbFans();
    public abstract void Questionnaire();

    public abstract void NetCheck();
    public abstract void GuideToAppStoreReview();
    /// <summary>
    /// Android derives this value from GetSDKBaseJson, and the editor returns an empty string.
    /// </summary>
    public abstract string GetXhDeviceID();

    //二维码扫描
    public abstract void ScanQRCode();
    //获取二维码跳转地址
    public abstract string GetQRUrl();

    /// <summary>
    /// Android logs the payload only in non-release builds before forwarding it.
    /// </summary>
    public abstract void ReportDeviceInfo(string jsonData);

    public abstract void OpenRoleCenter();
    public abstract void GetMonetaryUnitCurrentRegion(string jsonData);
    public abstract void UpLoadBuglyUserId(string buglyId);

    /// <summary>
    /// Both implementations shown return an empty string for these two url getters.
    /// </summary>
    public abstract string GetClientTokenUrl();
    public abstract string GetVietnamSpePcPointUrl();

    public abstract string GetOs();
    public abstract void CallOrderInfo(string jsonData);

    /// <summary>
    /// 获取账户url
    /// </summary>
    public abstract string GetAccountLoginUrl();

    public abstract string GetParseAccessTokenUrl();

    public abstract void AccountBindMethod();

    /// <summary>
    /// Both implementations shown ignore these arguments.
    /// </summary>
    public abstract void ShowLogin(string account, string password);

    public abstract string GetLoginInfo();
}

/// <summary>
/// Implementation that never calls native code. Its replies and values are produced in C#, and most
/// members do nothing.
/// </summary>
public class PlatformEditor : PlatformBase
{
    /// <summary>
    /// Receiver of every SendMessage in this class. It is looked up by name once in the
    /// constructor, so the named GameObject must already exist in the loaded scene at that moment.
    /// </summary>
    GameObject go;
    public PlatformEditor(string gameObjectName)
    {
        go = GameObject.Find(gameObjectName);
    }

    public override void Init()
    {
        // Builds {"FunctionName":"OnInit","ErrorCode":0} and sends it synchronously to the
        // receiver's SDKCallback.
        JsonData json = new JsonData();
        json["FunctionName"] = "OnInit";
        json["ErrorCode"] = 0;
        string jsonStr = JsonMapper.ToJson(json);
        go.SendMessage("SDKCallback", jsonStr);
    }

    public override void InitHost(string jsonData)
    {
        // Fetches gateway info over HTTP from a fixed url and ignores jsonData.
        string url = "http://203.0.113.20:10002/GateWays/get?version=0.1&channel=10000";
        bool isError = true;
        string getInfo = string.Empty;
        // Makes up to three attempts. Each pass first decrements retry, then runs the url through
        // Ipv6Utility.FinalUrl, storing the result back so later passes adjust the previous
        // result. The loop stops at the first request that reports no error. Example: failures on
        // passes one and two with success on three leave isError false; three failures leave it
        // true.
        int retry = 3;
        while (retry > 0)
        {
            retry--;
            url = Ipv6Utility.FinalUrl(url);
            getInfo = HttpUtil.Instance.RequestSyncByGet(url, out isError);
            if (!isError)
            {
                break;
            }
        }

        // If every attempt fails, no OnInitHost message is sent, so the receiver gets no reply of
        // any kind.
        if (!isError)
        {
            SDKConstants.Log("[PlatformEditor]", "InitHost>>" + getInfo);
            JsonData json = new JsonData();
            json["FunctionName"] = "OnInitHost";
            json["ErrorCode"] = 0;
            // Data carries the raw response text as a string, not as a parsed JSON object.
            json["Data"] = getInfo;
            go.SendMessage("SDKCallback", json.ToJson());
        }
    }

    public override void Login()
    {
        // The PlayerPrefs key is the two parts joined, "PREFIX_MACHINElogin_role_id". A missing
        // key gives an empty openid.
        string prefix_key_Machine = "PREFIX_MACHINE";
        string key_login_role_id = "login_role_id";
        string openid = PlayerPrefs.GetString(prefix_key_Machine + key_login_role_id, "");
        // The token is the same value as openid.
        string token = openid;

        JsonData json = new JsonData();
        json["FunctionName"] = "OnLogin";
        json["ErrorCode"] = 0;

        // Despite the variable name, this object holds the login payload. Only openid and token
        // carry values, and every other field is sent as an empty string.
        JsonData jErrorMsg = new JsonData();
        jErrorMsg["openid"] = openid;
        jErrorMsg["token"] = token;
        jErrorMsg["nickname"] = "";
        jErrorMsg["appid"] = "";
        jErrorMsg["sub_channel_id"] = "";
        jErrorMsg["sdktype"] = "";
        jErrorMsg["channel_id"] = "";
        jErrorMsg["os"] = "";
        jErrorMsg["exdata"] = "";

        // The payload is serialized to a string first, so the outgoing message contains JSON
        // nested inside a string field.
        json["Data"] = jErrorMsg.ToJson();

        go.SendMessage("SDKCallback", json.ToJson());
    }

    public override void AgainLogin() {
        // Replays the Login reply, which reads the stored id again.
        Login();
    }
    /// <summary>
    /// Account, role, payment and reporting events have no editor behavior.
    /// </summary>
    public override void TokenVerify(string jsonData)
    {
    }

    public override void CreateRole(string jsonData)
    {
    }

    public override void EnterServer(string jsonData)
    {
    }

    public override void StartGame(string jsonData)
    {
    }

    public override void RoleUpgrade(string jsonData)
    {
    }

    public override void Pay(string jsonData)
    {
    }

    public override void DoStatistics(string jsonData)
    {
    }

    public override void Logout()
    {
    }
    public override void StartLoadingUI()
    {
    }
    public override void SwitchUser()
    {
    }

    public override string GetAppVersionName()
    {
        return "";
    }
    public override string GetChannelId()
    {
        // Fixed channel id "test". The sub-channel and version getters return empty strings.
        return "test";
    }
    public override string GetSubChannelId()
    {
        return "";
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

    }
    /// <summary>
    /// 获取刘海屏信息
    /// </summary>
    public override string GetNotchInfo()
    {
        return string.Empty;
    }

    public override string GetPlayingDownloadUrl()
    {
        return "";
    }

    public override string GetFirstOpenServerTime()
    {
        // Returns a fixed timestamp string.
        return "2022-5-25 00:00:00";
    }
    
    public override string GetPayNotifyEnv()
    {
        return "";
    }

    public override string GetLoginNotice()
    {
        // Returns a fixed notice url regardless of state.
        return "http://203.0.113.20:10004/LoginNotice?channel_id=l1099&sub_channel_id=01";
    }

    public override void KillGame()
    {
    }
    public override string GetGameId()
    {
        return "";
    }

    public override string GetVerUpdateUrl()
    {
        return "";
    }

    public override string GetGateWayUrl()
    {
        return "";
    }

    public override void RealNameAuth()
    {
    }

    public override void CheckRealName()
    {
    }
    public override void SetRealNameMode(int mode)
    {
    }

    public override void ServiceCenter(string jsonData)
    {
    }
    public override string GetAccountBindState()
    {
        return "";
    }

    public override string GetDeviceId()
    {
        // Returns the fixed string "0" rather than an empty string, unlike most getters in this
        // class.
        return "0";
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
        // Both storage sizes are reported as 0.
        return 0;
    }
    public override long GetSystemAvailSize()
    {
        return 0;
    }
    public override void RestartApp()
    {
    }
    public override void DoCopy(string copyInfo)
    {
    }
    public override void CopyBtnMethod(string copyInfo)
    {
    }
    public override void SavePhoto(string path)
    {
    }
    public override void OpenSDKDashBoard()
    {
    }
    public override string GetDeviceIMEI()
    {
        return "";
    }

    public override void FaceBookFanPage()
    {
    }

    public override void GetWebAccountCode()
    {
    }

    public override void FastLogin()
    {
    }

    public override void CorrelationPhone()
    {
    }
    public override void SetSendDataTime(int time)
    {
    }

    public override string GetSDKBaseJson()
    {
        // Empty base JSON. This class returns "" from GetXhDeviceID directly instead of deriving
        // the id from this value.
        return "";
    }

    public override void ShowPhoneAlbum()
    {
    }
    public override void SelectAvatar(int flag)
    {
    }
    public override void OpenSocket()
    {
    }
    public override void CloseSocket()
    {
    }

    public override string GetCustomerServiceUrl()
    {
        // Returns a fixed feedback url.
        return "http://203.0.113.10:13004/outside/client/feedback";
    }

    public override void ShowPhoneAlbumOri()
    {
    }

    public override void CustomEvent(string jsonData)
    {
    }


    public override void FbFans()
    {
    }

    public override void Questionnaire()
    {
    }

    public override void NetCheck()
    {
    }

    public override void GuideToAppStoreReview()
    {
    }

    public override string GetXhDeviceID()
    {
        return "";
    }

    public override void ScanQRCode()
    {
    }

    public override string GetQRUrl()
    {
        return "";
    }
    public override void ReportDeviceInfo(string jsonData)
    {
        // Logs an empty line and discards the payload.
        Debug.Log("");
    }
    public override void OpenRoleCenter()
    {
    }

    public override void GetMonetaryUnitCurrentRegion(string jsonData)
    {
    }

    public override void UpLoadBuglyUserId(string buglyId)
    {
    }
    /// <summary>
    /// The remaining url and login-info getters return empty strings, and ShowLogin and
    /// AccountBindMethod ignore their input.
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
        return "";
    }

    public override void CallOrderInfo(string jsonData)
    {
    }

    public override string GetAccountLoginUrl()
    {
        return "";
    }

    public override string GetParseAccessTokenUrl()
    {
        return "";
    }

    public override void AccountBindMethod()
    {
    }

    public override void ShowLogin(string account, string password)
    {
    }

    public override string GetLoginInfo()
    {
		return "";
    }
}
