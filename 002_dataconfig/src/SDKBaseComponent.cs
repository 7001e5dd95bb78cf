/*
 * Provides the default, editor-backed form of the game's SDK facade, with virtual methods that
 * platform subclasses override. A caller hands in a SDKBaseCallbackHandler through
 * InitCallbackHandler, then calls Init, which creates the PlatformEditor that many getters forward
 * to. Lua-facing methods look up a Lua function by name, store it in a slot on the shared callback
 * handler, and here often call it at once with success and then clear the slot. GoodsData is the
 * one network path: it sends command 4000 on the game channel and passes the reply's data to a
 * stored Lua function. Host values sit in protected fields that getters read.
 */
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using Network;
using UnityEngine;

/// <summary>
/// SDK 对外组件基类
/// </summary>
public class SDKBaseComponent
{
    //=====================================field
    //SDK标签标识
    protected string sdkTag;
    //当前平台
    protected PlatformBase currentPlatform;

    //SDK回调处理类
    protected SDKBaseCallbackHandler callbackHandler;

    #region host_param
    /// <summary>
    /// The host parameters start as zero or empty strings and nothing in this class assigns them,
    /// so the getters return these defaults unless a subclass sets the fields.
    /// </summary>
    protected int mPort = 0;
    protected int mAreaID = 0;
    protected string mChannelId = "";
    /// <summary>
    /// Only the first element of each array is read, by GetServerListUrl and GetResUrl; a null or
    /// empty array makes those getters return "".
    /// </summary>
    protected string[] mServerListUrls;
    protected string[] mResUrls;
    //H5中serverList完整json
    protected string mServerListCnt = "";
    #endregion

    protected string mHost = "";
    protected string channelId = "";
    protected string subChannelId = "";
    private string loginInfo = "";
    protected string noticeContent = "";

    /// <summary>
    /// Holds a string set from outside; it is separate from GetLoginInfo, which asks the current
    /// platform instead of reading this field.
    /// </summary>
    public string LoginInfo
    {
        get { return loginInfo; }
        set { loginInfo = value; }

    }
    //xhdeviceID
    public virtual string GetXhDeviceID()
    {
        // currentPlatform is assigned only in Init, so calling this or any other
        // platform-forwarding method before Init throws a NullReferenceException.
        return currentPlatform.GetXhDeviceID();
    }

    //=====================================constructor
    public SDKBaseComponent(string sdkTag)
    {
        // The tag is later returned as the channel for Russia and Thailand, passed to
        // PlatformEditor, and compared against fixed tag lists in SetSendDataTime and
        // GetSDKBaseJson.
        this.sdkTag = sdkTag;
    }
    //初始化事件回调处理类
    public void InitCallbackHandler(SDKBaseCallbackHandler cbh)
    {
        // A null handler is ignored and any earlier handler stays in place; otherwise the handler
        // gets a back-reference to this component before any callback slot is used.
        if (cbh != null)
        {
            callbackHandler = cbh;
            callbackHandler.SetSDKComponent(this);
        }
    }
    #region network
    //初始化sdk
    public virtual void Init(Callback<bool, string> onInit)
    {
        SDKConstants.Log("[SDK_LOG]", "SDKBaseComponent Init ===>");
        // The base class always builds a PlatformEditor. InitCallbackHandler must have run first,
        // or the next line dereferences a null callbackHandler.
        currentPlatform = new PlatformEditor(sdkTag);
        callbackHandler.initCallback = onInit;
        if (callbackHandler.initCallback != null)
        {
            // Reports success synchronously and then clears the slot, so each stored init callback
            // fires at most once.
            callbackHandler.initCallback(true, "SDK base Init Success");
            callbackHandler.initCallback = null;
        }
    }

    //InitHost init host params
    public virtual void InitHost(Callback<bool, string> onInitHost)
    {
        // Same pattern as Init: store the callback, fire it with success at once, then clear it so
        // it cannot fire again.
        callbackHandler.initHostCallback = onInitHost;
        if (callbackHandler.initHostCallback != null)
        {
            callbackHandler.initHostCallback(true, "SDK base InitHost Success");
            callbackHandler.initHostCallback = null;
        }
    }

    /// <summary>
    /// Empty in the base class; the parameters are not copied into the host fields here.
    /// </summary>
    public virtual void SetHostInfoFromSdkCallback(string host,int port,string[] resUrls,string serverListCnt,int areaId){
    }

    //InitHost init host params from lua
    public virtual void InitHostByLua(string funcName)
    {
        SDKConstants.Log("[SDK_LOG]", "SDKBaseComponent InitHostByLua ===>");
        // Looks up the named function in the main Lua state; if the lookup returns null, nothing
        // is called and the slot stays null.
        callbackHandler.initHostCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.initHostCallbackByLua != null)
        {
            // Calls the Lua function with true and a label string, then clears the slot so it runs
            // once per InitHostByLua call.
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.initHostCallbackByLua, true,"SDKBaseComponent.InitHostByLua");
            callbackHandler.initHostCallbackByLua = null;
        }
    }

    //notice
    public virtual void InitNotice()
    {
    }

    //get notice content
    public string GetNotice()
    {
        return noticeContent;
    }

    //login
    public virtual void LoginByLua(string funcName, bool isAgainLogin = false)
    {
        SDKConstants.Log("[SDK_LOG]", "SDKBaseComponent LoginByLua ===>");
        // Only stores the login function; nothing in this class invokes it or clears it.
        callbackHandler.loginCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
    }
    //handle login return info
    public virtual void HandleLoginMsg(string ret)
    {
    }
    //verify login token to sdk server
    public virtual void TokenVerify(string sendData)
    {
    }
    //2、进入游戏检查服务器状态   0-正常未维护   1-正常维护中    2-白名单     3-维护中  报维护  5- 维护中正常进入
    public virtual string CheckServerState(int serverID)
    {
        // The base class returns an empty string rather than any of the state codes listed above.
        return "";
    }
    //enter server
    public virtual void EnterServer(string sendData)
    {
    }
    //count role data
    public virtual void StartGame(string sendData)
    {
    }
    //create char and count
    public virtual void CreateRole(string sendData)
    {
    }
    //char upgrade count
    public virtual void RoleUpgrade(string sendData)
    {
    }
    //logout
    public virtual void LogoutByLua(string funcName)
    {
        SDKConstants.Log("[SDK_LOG]", "SDKBaseComponent LogoutByLua ===>");
        // Logout follows the look-up, call-with-true, clear pattern used by InitHostByLua.
        callbackHandler.logoutCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.logoutCallbackByLua != null)
        {
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.logoutCallbackByLua, true);
            callbackHandler.logoutCallbackByLua = null;
        }
    }
    //switch user
    public virtual void SwitchUserByLua(string funcName)
    {
        SDKConstants.Log("[SDK_LOG]", "SDKBaseComponent SwitchUserByLua ===>");
        // Switching user uses the same look-up, call-with-true, clear pattern as logout.
        callbackHandler.switchUserCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.switchUserCallbackByLua != null)
        {
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.switchUserCallbackByLua, true);
            callbackHandler.switchUserCallbackByLua = null;
        }
    }
    //退出游戏
    public virtual void Exit(Callback<bool> onExit)
    {
        // Stores the callback, then reports through HandleExit with "true", so the callback runs
        // immediately with true.
        callbackHandler.exitCallback = onExit;
        HandleExit("true");
    }
    //退出游戏
    public virtual void HandleExit(string ret)
    {
        bool result;
        // bool.TryParse ignores letter case, so "True" and "false" parse; any other text, or null,
        // makes the result false.
        if (!bool.TryParse(ret, out result))
        {
            result = false;
        }
        // The callback is cleared after firing, so a later HandleExit with no new Exit call does
        // nothing.
        if (callbackHandler.exitCallback != null)
        {
            callbackHandler.exitCallback(result);
            callbackHandler.exitCallback = null;
        }
    }

    //call by lua - kill game and exit
    public virtual void KillGame()
    {
    }
    #endregion

    #region js_func
    //call native service center,jsonData={}
    public virtual void ServiceCenter(string jsonData)
    {
    }

    //start loading ui
    public virtual void StartLoadingUI()
    {
    }

    //check account is bind
    public virtual string GetAccountBindState()
    {
        return "";
    }

    //open facebook fanpage
    public virtual void FaceBookFanPage()
    {
    }

    //native call this interface to get webAccountCode,when get webAccountCode then call webAccountCodeUpload
    public virtual void GetWebAccountCode()
    {
    }

    //fast login
    public virtual void FastLogin()
    {
    }

    //correlation phone
    public virtual void CorrelationPhone()
    {
    }

    //open role center
    public virtual void OpenRoleCenter()
    {
    }

    //account bind
    public virtual void AccountBindMethod()
    {
    }

    //Payment function
    public virtual void Pay(string sendData, string funcName)
    {
    }

    //statistics function
    public virtual void DoStatistics(string sendData, string funcName)
    {
    }

    //return payment notification environment      0 formal environment   1-test environment
    public virtual string GetPayNotifyEnv() {
        return "";
    }

    /// <summary>
    /// Requests the goods list from the game server and hands the reply to the named Lua function
    /// through OnGetGoodsData.
    /// </summary>
    public void GoodsData(string funcName){
        // Stored before sending so the asynchronous reply handler can find it; a second call
        // replaces the earlier function.
        callbackHandler.goodsDataCallbckByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        MemoryStream stream = MemoryStreamPool.MainThreadMsPool.New("");
        cs.CSPayGetGoodsListReq reqData = new cs.CSPayGetGoodsListReq();
        // An empty request is serialized into a stream taken from the main-thread pool.
        reqData.Clear();
        cs.CSPayGetGoodsListReq.Serialize(stream, reqData);
        // The request goes out as command 4000 on the game channel, with OnGetGoodsData as the
        // reply delegate.
        NetEngine.Instance.GetGameChnl().SendMsg(4000u, stream, new CMsgDelegate(OnGetGoodsData), 0, 10f);
    }

    public virtual void GetMonetaryUnitCurrentRegion(string jsonData, string funcName)
    {

    }
    //对Android Bugly 添加userId
    public virtual void UpLoadBuglyUserId(string buglyId)
    {

    }

    private void OnGetGoodsData(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        // Replies for any other command are ignored.
        if (cmdID != 4000u)
        {
            return;
        }

        // Replies with any result other than NoError are dropped without calling Lua or logging.
        if (result == CMsgResult.NoError) {
            cs.CSPayGetGoodsListRes betDoneRes = new cs.CSPayGetGoodsListRes();
            betDoneRes.Clear();
            cs.CSPayGetGoodsListRes.Deserialize(RecvMsg, betDoneRes);
            //Call Lua Function
            if (callbackHandler.goodsDataCallbckByLua != null)
            {
                // Passes only the data field of the response to Lua; the slot is not cleared, so
                // the same function receives later replies too.
                Utility_LuaHelper.CallParaLuaFunc(callbackHandler.goodsDataCallbckByLua, betDoneRes.data);
            }
            else {
                SDKConstants.Log("[SDK_LOG]", "SDKBaseComponent HandleGoodsData goodsDataCallbckByLua is NULL!!!");
            }
        }
    }

    //如果有订单未完成的情况下  通知服务器让用户自己选择充值支付的金额
    public virtual void ReplaceOrder(){
    }

    public virtual void RealNameAuth(string funcName){
    }

    public virtual void CheckRealName(string funcName)
    {
    }
    public virtual void SetRealNameMode(int mode){
    }
    #endregion

    #region method
    //获取Host
    public virtual string GetHostUrl()
    {
        return mHost;
    }
    //获取Port
    public virtual int GetPort()
    {
        return mPort;
    }
    //获取ServerListUrl
    public virtual string GetServerListUrl()
    {
        // Returns the first URL only; with null or zero-length arrays the result is "".
        if (mServerListUrls != null && mServerListUrls.Length > 0)
        {
            return mServerListUrls[0];
        }
        return "";
    }
    //获取ResUrl
    public virtual string GetResUrl()
    {
        if (mResUrls != null && mResUrls.Length > 0)
        {
            return mResUrls[0];
        }
        return "";
    }
    //获取H5中serverList完整json
    public virtual string GetServerListJsonCnt()
    {
        return mServerListCnt;
    }
    //获取welcome区域ID
    public virtual int GetServerAreaID()
    {
        return mAreaID;
    }
    //google play country for check version update packages
    public virtual string GetCheckVersionUpdataUrl()
    {
        return "";
    }
    //get return string by download url
    public virtual string GetPlayingDownloadUrl()
    {
        return "";
    }

    //get first time of open server
    public virtual string GetFirstOpenServerTime() {
        return currentPlatform.GetFirstOpenServerTime();
    }

    //customer service url
    public virtual string GetCustomerServiceUrl() {
        return currentPlatform.GetCustomerServiceUrl();
    }

    //获取传统渠道号
    public virtual string GetChannelId() {
        string tempChannel = "";
        // Chooses the channel from the current locale: Russia and Thailand return sdkTag, five
        // other locales map to fixed strings (for example Korea gives "krtest"), and any other
        // locale gives "test". The locale is fetched again for each comparison.
        if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Russia)
        {
            tempChannel = this.sdkTag;
        }
        else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Thailand)
        {
            tempChannel = this.sdkTag;
        }
        else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.XinMaTai)
        {
              tempChannel = "tw2test";
        }       
        else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Vietnam)
        {
            tempChannel = "yntest";
        }
        else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Korea)
        {
            tempChannel = "krtest";
        }
        else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.TaiWan)
        {
            tempChannel = "twlocal";
        }
        else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Japan)
        {
            tempChannel = "jptest";
        }
        else
        {
            tempChannel = "test";
        }                
        return tempChannel;
    }
    //get child channel
    public virtual string GetSubChannelId(){
        // The base class has no sub-channel and always returns an empty string.
        return "";
    }
    //0-DEMO 1-H5 2-zh native 3-xjmt native
    public virtual int GetSdkType() {
        // The base class reports type 0, the first value in the list above.
        return 0;
    }
    //get AppVersionName
    public virtual string GetAppVersionName(){
        // Application.version is Unity's application version string.
        return Application.version;
    }

    public virtual string GetDeviceId(){
        // The base class returns an empty string here rather than asking the platform.
        return "";
    }
    //刘海屏信息
    public virtual string GetNotchInfo()
    {
        return currentPlatform.GetNotchInfo();
    }
    //===============================权限相关接口================================
    /// <summary>
    /// 请求激活权限列表:摄像头、通讯录、相册
    /// permisionInfo:test_0->摄像头权限名称，test_1->摄像头权限解释，test_2->相册权限名称，test_3->相册权限解释，test_4->通讯录权限名称，test_5->通讯录权限解释
    /// funcName:处理同意权限列表lua回调函数
    /// </summary>
    /// <param name="permisionInfo"></param>
    /// <param name="funcName"></param>
    public virtual void ActivePermissions(string permisionInfo,string funcName)
    {
        // In the base class permisionInfo is not read; the Lua function is called immediately with
        // no arguments and, unlike the login-style slots, the slot is not cleared afterwards.
        callbackHandler.activePermissionsCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.activePermissionsCallbackByLua != null)
        {
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.activePermissionsCallbackByLua);
        }
    }
    /// <summary>
    /// 检查相应的权限是否激活
    /// permisionInfo:test_0->摄像头权限，test_1->相册权限，test_2->通讯录权限
    /// funcName:检查权限的lua回调函数
    /// </summary>
    /// <param name="permisionInfo"></param>
    /// <param name="funcName"></param>
    public virtual void CheckPermission(string permisionInfo,string funcName)
    {
        // Same as ActivePermissions: the permission string is not read, and the Lua function is
        // called at once with no arguments and left in its slot.
        callbackHandler.checkActivePermissionsCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.checkActivePermissionsCallbackByLua != null)
        {
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.checkActivePermissionsCallbackByLua);
        }
    }
    /// <summary>
    /// 请求相应的权限 
    /// 失败时的回调会把error信息返回给CSHARP
    /// permisionInfo:android->(摄像头)Manifest.permission.CAMERA,(相册)Manifest.permission.READ_EXTERNAL_STORAGE,(通讯录)Manifest.permission.READ_CONTACTS|||ios->媒体相机,相册
    /// funcName:请求权限的lua回调函数
    /// </summary>
    /// <param name="permisionInfo"></param>
    /// <param name="funcName"></param>
    public virtual void RequestPermission(string permisionInfo, string funcName)
    {
        // Same immediate call with no arguments; the permission string is not passed on and the
        // slot is kept.
        callbackHandler.requestActivePermissionsCallbackByLua = LuaClient.GetMainState().GetFunction(funcName, true);
        if (callbackHandler.requestActivePermissionsCallbackByLua != null)
        {
            Utility_LuaHelper.CallParaLuaFunc(callbackHandler.requestActivePermissionsCallbackByLua);
        }
    }
    // 跳转到应用设置页面
    public virtual void JumpToAppSettingsPage()
    {
    }
    /// <summary>
    /// 复制
    /// {"copyUrl":"要复制的文本数据"}
    /// </summary>
    /// <param name="copyInfo"></param>
    public virtual void DoCopy(string copyInfo)
    {
    }
    public virtual void CopyBtnMethod(string copyInfo)
    {
    }
    // js调用账号转移功能
    public virtual void AccountTransfer(string sendData)
    {
    }
    // 绑定homenet
    public virtual void HomenetAccount(string funcName)
    {
    }
    // 扫描二维码
    public virtual void ScanQR()
    {
        // Only logs in the base class; the scan itself is left to subclasses.
        SDKConstants.Log("[SDK_LOG]", "ScanQR");
    }
    // 取消扫描
    public virtual void QRCancel()
    {
        SDKConstants.Log("[SDK_LOG]", "QR Cancel");
    }
    // 扫描登陆二维码
    public virtual void ScanLoginQRCode()
    {
        // Unlike ScanQR, this forwards to the platform object and needs Init to have run.
        currentPlatform.ScanQRCode();
    }
    // 返回二维码运营服
    public virtual string GetQRUrl()
    {
        return currentPlatform.GetQRUrl();
    }
    // 返回账号体系登录地址
    public virtual string GetAccountLoginUrl()
    {
        return currentPlatform.GetAccountLoginUrl();
    }
    // 返回解析账户地址URL
    public virtual string GetParseAccessTokenUrl()
    {
        return currentPlatform.GetParseAccessTokenUrl();
    }
    // 返回客户端到TOKEN服务器地址
    public virtual string GetClientTokenUrl()
    {
        return currentPlatform.GetClientTokenUrl();
    }
    //弹出好评提示
    public virtual void GuideToAppStoreReview()
    {
    }
    //获取设备系统信息
    public virtual string GetDeviceInfo()
    {
        return currentPlatform.GetDeviceInfo();
    }
    // 用于网页游戏 UI与SDK的通信
    public virtual void OnClickUIToSDK(string sendData)
    {

    }
    // 重启应用
    public virtual void RestartApp(){
        currentPlatform.RestartApp();
    }
    // 保存图片， path传入图片本地存储绝对路径
    public virtual void SavePhoto(string path)
    {
        currentPlatform.SavePhoto(path);
    }
    //系统存储可用大小
    public virtual long GetSystemAvailSize()
    {
        return currentPlatform.GetSystemAvailSize();
    }
    //SD卡存储可用大小
    public virtual long GetSDCardAvailSize()
    {
        return currentPlatform.GetSDCardAvailSize();
    }
    //游戏事件统计
    public virtual void GameEventInfo(string eventInfo){
        currentPlatform.GameEventInfo(eventInfo);
    }
    //设备IMEI信息
    public virtual string GetDeviceIMEI()
    {
        return currentPlatform.GetDeviceIMEI();
    }

    public virtual void SetSendDataTime(int time){
        // Forwards only when sdkTag is none of the listed tags; for example "test" does nothing,
        // while a tag missing from the list reaches the platform. This list includes "V1001",
        // which the list in GetSDKBaseJson does not.
        if (!this.sdkTag.Equals("test") && !this.sdkTag.Equals("twtest") && !this.sdkTag.Equals("twlocal") && !this.sdkTag.Equals("tw2test") 
            && !this.sdkTag.Equals("yntest") && !this.sdkTag.Equals("ynlocal")&& !this.sdkTag.Equals("V1001") && !this.sdkTag.Equals("krtest") 
            && !this.sdkTag.Equals("krlocal") && !this.sdkTag.Equals("rest") && !this.sdkTag.Equals("thtest") && !this.sdkTag.Equals("thlocal")
            && !this.sdkTag.Equals("rest1") && !this.sdkTag.Equals("taiguo") && !this.sdkTag.Equals("china2local")) {
            currentPlatform.SetSendDataTime(time);
        }
    }

    public virtual string GetSDKBaseJson(){
        // For any listed tag the method returns "" without asking the platform; other tags get the
        // platform's JSON.
        if (!this.sdkTag.Equals("test") && !this.sdkTag.Equals("twtest") && !this.sdkTag.Equals("twlocal") && !this.sdkTag.Equals("tw2test")
            && !this.sdkTag.Equals("yntest") && !this.sdkTag.Equals("ynlocal") && !this.sdkTag.Equals("krtest")
            && !this.sdkTag.Equals("krlocal") && !this.sdkTag.Equals("thtest") && !this.sdkTag.Equals("thlocal")
            && !this.sdkTag.Equals("taiguo") && !this.sdkTag.Equals("china2local") && !this.sdkTag.Equals("rest") && !this.sdkTag.Equals("rest1")) {
            return currentPlatform.GetSDKBaseJson();
        }
        return "";
    }

    // 国内需求
    public virtual void OpenSDKDashBoard()
    {
        SDKConstants.Log("[SDK_LOG]", "OpenSDKDashBoard");
    }

    public virtual void CustomEvent(string sendData){
        currentPlatform.CustomEvent(sendData);
    }

    /// <summary>
    /// UI调用facebook粉丝页
    /// </summary>
    public virtual void FbFans()
    {
        currentPlatform.FbFans();
    }

    /// <summary>
    /// UI调用口碑调查问卷
    /// </summary>
    public virtual void Questionnaire()
    {
        currentPlatform.Questionnaire();
    }

    /// <summary>
    /// UI调用网络检测
    /// </summary>
    public virtual void NetCheck()
    {
        currentPlatform.NetCheck();
    }
        
    /// <summary>
    /// Checks for the key through the JsonData's IDictionary view and returns the result of
    /// Contains unchanged.
    /// </summary>
    public bool ContainsKey(LitJson.JsonData jsonData, string name)
    {
        if (((System.Collections.IDictionary)jsonData).Contains(name))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// 获取设备信息
    /// </summary>
    /// <param name="jsonData"></param>
    public virtual void ReportDeviceInfo(string jsonData) { }

    /// <summary>
    /// 获取越南南点付JSSDK的地址
    /// </summary>
    /// <returns></returns>
    public virtual string GetVietnamSpePcPointUrl() {
        // Forwards to the platform like the other getters, so it also needs Init to have run
        // first.
        return currentPlatform.GetVietnamSpePcPointUrl();
    }

    /// <summary>
    /// 获取系统类型 
    /// </summary>
    /// <returns></returns>
    public virtual string GetOs(){
        return currentPlatform.GetOs();
    }

    /// <summary>
    /// 上报订单信息
    /// </summary>
    public virtual void CallOrderInfo(string jsonData) { }

    public virtual void ShowLogin(string account, string password) {
        // Passes the account and password straight to the platform object without checking them.
        currentPlatform.ShowLogin(account,password);
    }

    /// <summary>
    /// Gets the login info.
    /// </summary>
    public virtual string GetLoginInfo(){
        return currentPlatform.GetLoginInfo();
    }
    #endregion

}

/// <summary>
/// Holds the fields of a login result; each string field starts empty, and RESULT_SUCCESS is a
/// static field, not a constant.
/// </summary>
public class LoginRetInfo
{
    public static string RESULT_SUCCESS = "success";
    public string Result = "";
    public string Uid = "";
    public string PlatType = "";
    public string Token = "";
    public string Passwd = "";
}
