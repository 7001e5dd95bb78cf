/*
 * Wraps two native SDKs for the rest of the game. WeTestAgent is a lazily created singleton that
 * forwards scene-load marks and player settings to CubeApmAgent; its Init and load marks skip the
 * APM calls for iOS builds tagged as a test and for localizations other than China2. YouMiAgent is
 * a hidden MonoBehaviour singleton that registers itself with IMAPI as login, chat-room, download
 * and message listener. Its public methods call IMAPI, and its callbacks turn SDK results into
 * JSON strings that LuaNotifier sends to Lua under the "MSG_YOUMI_IM" command. YouMiAgent.Init
 * must run first, because it sets the credentials, the audio cache folder and the dictionary that
 * the callbacks read.
 */
using System;
using LuaInterface;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using YIMEngine;
using LitJson;
using UnityEngine;
public class WeTestAgent
{
	public WeTestAgent()
	{
		
	}

	private bool isDebugMode = true;
	/// <summary>
	/// Starts as true, so MarkLoadLevel and MarkLoadLevelComplete return early until Init has
	/// replaced it with the result of CheckIOSSDKTagIsTest.
	/// </summary>
	private bool isIOSTest = true;
	
	private const string AppID = "YOUR_WETEST_APP_ID";

	private static WeTestAgent instance;
	/// <summary>
	/// Created on first access and kept for the life of the process; the constructor does no work,
	/// so nothing reaches the APM agent until Init is called.
	/// </summary>
	public static WeTestAgent Instance
	{
		get
		{
			if (instance == null)
				instance = new WeTestAgent();
			
			return instance;
		}
	}
    
	/// <summary>
	/// The checks run in order: an iOS test build, the Windows editor, or any localization other
	/// than China2 each return before the APM context is set up. Debug mode is switched on before
	/// InitContext.
	/// </summary>
	public void Init()
	{
		isIOSTest = CheckIOSSDKTagIsTest ();
		if (isIOSTest)
			return;
		if (Application.platform == RuntimePlatform.WindowsEditor)
			return;
		// The call is made only for China2; the China localization also returns here.
		if (LocalizationMgr.Instance ().GetLocalizeEnum () != EnumLocalize.China2)
			return;
		// 是否开启DebugMode
		if (isDebugMode) {
			CubeApmAgent.EnableDebugMode ();
		}
		// 初始化
		CubeApmAgent.InitContext(AppID);
	}
	
	//在开始加载下一个场景的时候调用，来计算该场景的加载时间
	public void MarkLoadLevel(string scene_name)
	{
		if (isIOSTest)
			return;
		if (LocalizationMgr.Instance ().GetLocalizeEnum () != EnumLocalize.China2)
			return;
		
		CubeApmAgent.MarkLoadlevel(scene_name,0);
	}
	
	//在当前场景的对象完成加载后调用
	public void MarkLoadLevelComplete()
	{
		if (isIOSTest)
			return;
		if (LocalizationMgr.Instance ().GetLocalizeEnum () != EnumLocalize.China2)
			return;
		
		CubeApmAgent.MarkLoadlevelCompleted();
	}
	
	// 设置当前用户的ID，用于性能统计的统计条件。
	public void SetUserId(string userId)
	{
		CubeApmAgent.SetUserId(userId);
	}

    // 设置游戏所在地区，以在WeTest平台查看地区性能分布数据
	public void SetLocale(string locale)
    {
		CubeApmAgent.SetLocale(locale);
	}
	
	// 设置游戏的版本
	public void SetVersionIden(string version)
	{
		CubeApmAgent.SetVersionIden(version);
	}
	
    // 如果游戏有低配模式，可通过此接口启用、关闭
	public void SetQuality(int quality)
	{
		CubeApmAgent.SetQuality(quality);
	}
	
	// 使用自定义游戏质量设置（即游戏自定义图像质量、帧率等级），以区分玩家机型档次
	public void SetCustomizedDeviceClass(int deviceclass)
	{
		CubeApmAgent.SetCustomizedDeviceClass(deviceclass);
	}
	
	// 设置服务器网络延时（单位：毫秒）
	public void UpdateNetLatency(int latency)
	{
		CubeApmAgent.UpdateNetLatency(latency);
	}
	
	// 适用于游戏加载大型资源时
	public void BeginExclude()
	{
		CubeApmAgent.BeginExclude();
	}
	
	// 适用于游戏加载大型资源结束时
	public void EndExclude()
	{
		CubeApmAgent.EndExclude();
	}

	private const string IOS_TEST_SDK_TAG = "test";
	/// <summary>
	/// Returns true only when the build manifest's SDKTag equals "test" and the player runs on
	/// iPhone; the same tag on any other platform gives false. SDKTag must not be null, because
	/// Equals is called on it.
	/// </summary>
	public bool CheckIOSSDKTagIsTest()
	{		
		string currentSDKTag = BuildManifestUtility.GetBuildManifest ().SDKTag;
		if (currentSDKTag.Equals (IOS_TEST_SDK_TAG) && Application.platform == RuntimePlatform.IPhonePlayer)
			return true;
		return false;
	}
}
/// <summary>
/// Start and Update have empty bodies, so adding this component has no per-frame effect.
/// </summary>
public class YMMono:MonoBehaviour
{
    void Start()
    {
	 
    }
    void Update()
    {
		 
    }
}

/// <summary>
/// Bridges the IMAPI chat SDK to Lua. It receives SDK callbacks as the listener for login,
/// chat-room, download and message events, and re-sends them through LuaNotifier.
/// </summary>
public class YouMiAgent : MonoBehaviour , LoginListen,ChatRoomListen,DownloadListen,MessageListen
{
    /// <summary>
    /// Command names sent as the second argument of dispatchCmd under "MSG_YOUMI_IM"; Lua tells the
    /// events apart by these strings, so renaming one changes what Lua receives.
    /// </summary>
    public const string LOGIN_CALLBACK = "LOGIN_CALLBACK";
    public const string LOGOUT_CALLBACK = "LOGOUT_CALLBACK";
    public const string KICKOFF_CALLBACK = "KICKOFF_CALLBACK";
    public const string JOINROOM_CALLBACK = "JOINROOM_CALLBACK";
    public const string LEAVEROOM_CALLBACK = "LEAVEROOM_CALLBACK";
    public const string RECEIVETEXTMSG_CALLBACK = "RECEIVETEXTMSG_CALLBACK";
    public const string REC_AUDIO_MSG_CALLBACK = "REC_AUDIO_MSG_CALLBACK";
    public const string SENDMSG_CALLBACK = "SENDMSG_CALLBACK";
    public const string SENDAUDIOMSG_CALLBACK = "SENDAUDIOMSG_CALLBACK";
    public const string PLAYCOMPLETION_CALLBACK = "PLAYCOMPLETION_CALLBACK";
    public const string REC_GIFT_MSG_CALLBACK = "REC_GIFT_MSG_CALLBACK";
    public const string REC_RECOGNITION_MSG_CALLBACK = "REC_RECOGNITION_MSG_CALLBACK";
    public const string STOP_AUDIO_SPEECH_STATUS = "STOP_AUDIO_SPEECH_STATUS";
    public const string RECORD_VALUME = "RECORD_VALUME";

    /// <summary>
    /// Extension used to tell a full file path from a bare request id in the playback methods.
    /// </summary>
    private const string AUDIO_EXT = ".wav";
    private static YouMiAgent sInstance;

    /// <summary>
    /// Folder for downloaded voice files, set in Init under persistentDataPath.
    /// </summary>
    private string mCachePath;
    /// <summary>
    /// Chat type of the latest SendAudioMsg call, reported as "type" in the send-status JSON. Only
    /// one value is kept, so overlapping sends share it. CancelAudioMsg resets it to 0.
    /// </summary>
    private int m_CacheChatType;
    /// <summary>
    /// Maps a voice request id to the Lua parameter string given to StopAudioMsg. The send-status
    /// and recognition callbacks read the entry, attach it as "param" and remove it. The dictionary
    /// is created in Init, so using the two-argument StopAudioMsg before Init throws.
    /// </summary>
    private Dictionary<UInt64, string> mParamDict;
    private AudioSource mAudioSouce;
    /// <summary>
    /// Together with a non-release build, gates every warning this class logs.
    /// </summary>
    private bool mIsOpenLog = false;

    private string AppKey = "";
    private string AppSecret = "";
    /// <summary>
    /// Region passed to IMAPI.Init; Init replaces this default according to the localization.
    /// </summary>
    private ServerZone ServerRegionId = ServerZone.Singapore;
    /// <summary>
    /// Own user id, stored by Login and used as the sender of locally echoed text messages.
    /// </summary>
    private string mId = "";

    /**
     * @brief 获取YouMiAgent实例.
     * @return 返回YouMiAgent实例.
     * @note YouMiAgent是单例模式.
     */
    public static YouMiAgent Instance
    {
        // On first access this creates a GameObject with HideAndDontSave, so it is hidden in the
        // hierarchy, not saved and not unloaded with scenes, then adds the component to it.
        get
        {
            if (sInstance == null)
            {
                GameObject GO = new GameObject("YouMiAgent_GO");
				GO.hideFlags = HideFlags.HideAndDontSave;
                sInstance = GO.AddComponent<YouMiAgent>();
            }

            return sInstance;
        }
    }

    /// <summary>
    /// Another YouMiAgent added elsewhere destroys only itself as a component, not its GameObject,
    /// so the singleton keeps receiving callbacks.
    /// </summary>
    private void Awake()
    {
        if (sInstance != null && sInstance != this)
        {
            GameObject.Destroy(this);
        }
    }

    /// <summary>
    /// Reads the app key and secret from common config. China and China2 use the China server zone,
    /// and every other localization uses Singapore.
    /// </summary>
    public void Init()
    {
        AppKey = CommonConfigUtility.GetConfigValue("YouMiAppKey");
        AppSecret = CommonConfigUtility.GetConfigValue("YouMiAppSecret");
        if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.China ||
             LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.China2)
        {
            ServerRegionId = ServerZone.China;
        }
        else
        {
            ServerRegionId = ServerZone.Singapore;
        }
        mCachePath = Application.persistentDataPath + "/Sound/Youmi";
         // The listeners are registered before IMAPI.Init so that no early callback is missed.
         IMAPI.Instance().SetLoginListen(this);
         IMAPI.Instance().SetChatRoomListen(this);
         IMAPI.Instance().SetDownloadListen(this);
         IMAPI.Instance().SetMessageListen(this);
        ErrorCode ercode = IMAPI.Instance().Init(AppKey, AppSecret, ServerRegionId);
        LogWarning(ercode, "YouMiAgent.Init");

        // Deletes any existing cache folder with its contents and creates it again, so voice files
        // from earlier sessions are gone after each Init. The cache path is handed to IMAPI only
        // if the folder exists afterwards.
        if (Directory.Exists(mCachePath))
        {
            Directory.Delete(mCachePath, true);
        }
        Directory.CreateDirectory(mCachePath);
        if (Directory.Exists(mCachePath))
        {
            IMAPI.Instance().SetAudioCachePath(mCachePath);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                LuaInterface.Debugger.Log("YouMi 缓存路径创建失败! path=" + mCachePath);
        }
        // Created once and kept across repeated Init calls, so pending request parameters survive
        // a re-init.
        if (mParamDict == null)
        {
            mParamDict = new Dictionary<UInt64, string>();
        }
    }
    public void Login(string strYouMeId, string password)
    {
        // The id is stored before the SDK answers, so SendTextMsg echoes with it even if the login
        // later fails.
        mId = strYouMeId;
        ErrorCode ercode = IMAPI.Instance().Login(strYouMeId, password, "");
        LogWarning(ercode, "YouMiAgent.Login");
    }

    public ErrorCode LoginOut()
    {
        ErrorCode ercode = IMAPI.Instance().Logout();
        LogWarning(ercode, "YouMiAgent.LoginOut");
        return ercode;
    }

    /// <summary>
    /// A null or empty room id returns Fail without calling the SDK or logging.
    /// </summary>
    public ErrorCode JoinChatRoom(string roomId)
    {
        if (string.IsNullOrEmpty(roomId))
        {
            return ErrorCode.Fail;
        }
        ErrorCode ercode = IMAPI.Instance().JoinChatRoom(roomId);
        LogWarning(ercode, "YouMiAgent.JoinChatRoom");
        return ercode;
    }

    public ErrorCode LeaveChatRoom(string roomId)
    {
        if (string.IsNullOrEmpty(roomId))
        {
            return ErrorCode.Fail;
        }
        ErrorCode ercode = IMAPI.Instance().LeaveChatRoom(roomId);
        LogWarning(ercode, "YouMiAgent.LeaveChatRoom");
        return ercode;
    }

    /// <summary>
    /// After sending, the message is passed to OnRecvMessage as if received, so Lua shows the
    /// player's own text at once, even when the send returned an error. The echo uses an empty
    /// RecvID and a timestamp cast to int. strContent must be the JSON that OnRecvMessage expects,
    /// or the echo is dropped.
    /// </summary>
    public UInt64 SendTextMsg(string strRecvID, int chatType, string strContent, string extraParam)
    {
        UInt64 iRequestID = 0;
        ErrorCode ercode = IMAPI.Instance().SendTextMessage(strRecvID, (ChatType)chatType, strContent, extraParam, ref iRequestID);
        LogWarning(ercode, "YouMiAgent.SendTextMsg");

        TextMessage text = new TextMessage();
        text.SenderID = mId;
        text.MessageType = MessageBodyType.TXT;
        text.RecvID = "";
        text.Content = strContent;
        text.ChatType = (ChatType)chatType;
        text.CreateTime = (int) UnGfx.GenerateTimeStamp(DateTime.Now);
        OnRecvMessage(text);

        return iRequestID;
    }

    public UInt64 SendCustomMsg(string strRecvID, ChatType chatType,byte[] bMsg)
    {
        UInt64 iRequestID = 0;
        ErrorCode ercode=IMAPI.Instance().SendCustomMessage(strRecvID, chatType, bMsg, ref iRequestID);
        LogWarning(ercode, "YouMiAgent.SendCustomMessage");
        return iRequestID;
    }
    /// <summary>
    /// Remembers the chat type so that OnSendAudioMessageStatus can report it, because that
    /// callback does not carry one. The returned id is 0 unless the SDK set it.
    /// </summary>
    public UInt64 SendAudioMsg(string strRecvID, int chatType)
    {
        m_CacheChatType = chatType;
        UInt64 id = 0;
        ErrorCode ercode=IMAPI.Instance().SendAudioMessage(strRecvID, (ChatType)chatType, ref id);
        LogWarning(ercode, "YouMiAgent.SendAudioMsg");
        return id;
    }
    public UInt64 SendOnlyAudioMsg(string strRecvID, ChatType chatType)
    {
        UInt64 id = 0;
        ErrorCode ercode=IMAPI.Instance().SendOnlyAudioMessage(strRecvID, chatType, ref id);
        LogWarning(ercode, "YouMiAgent.SendOnlyAudioMsg");
        return id;
    }
    /// <summary>
    /// extStr must be a JSON object with string "nickname", "server_area" and "cnt" and an int
    /// "level". A parse error, a missing key or a wrong type is caught, the SDK is not called, and
    /// the request id returned is still 0.
    /// </summary>
    public UInt64 SendGift(string strAnchorId,string strChannel,int iGiftId,int iGiftCount,string extStr)
    {
        UInt64 iRequestID = 0;
        try
        {
            ExtraGifParam param = new ExtraGifParam();
            JsonData jd = JsonMapper.ToObject(extStr);
            param.NickName = (string)jd["nickname"];
            param.ServerArea = (string)jd["server_area"];
            param.Level = (int)jd["level"];
            param.Extra = (string)jd["cnt"];

            ErrorCode ercode = IMAPI.Instance().SendGift(strAnchorId, strChannel, iGiftId, iGiftCount, param, ref iRequestID);
            LogWarning(ercode, "YouMiAgent.SendGift");
        }
        catch (Exception ex)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                LuaInterface.Debugger.LogWarning(ex);
            return iRequestID;
        }
        
        

        return iRequestID;
    }
    /// <summary>
    /// Returns the SDK error code as an int, so Lua can compare it with 0 for Success.
    /// </summary>
    public int StopAudioMsg(string strParam)
    {
        ErrorCode ercode = IMAPI.Instance().StopAudioMessage(strParam);
        LogWarning(ercode, "YouMiAgent.StopAudioMsg");
        return (int)ercode;
    }

    /// <summary>
    /// Stores strParam under requestID before stopping, so the later send-status or recognition
    /// callback for that request can return it to Lua. An existing entry is removed first, because
    /// Dictionary.Add throws on a duplicate key.
    /// </summary>
    public int StopAudioMsg(string strParam, UInt64 requestID)
    {
        string outValue = null;
        if (mParamDict.TryGetValue(requestID, out outValue))
        {
            mParamDict.Remove(requestID);
        }
        mParamDict.Add(requestID, strParam);
        ErrorCode ercode = (ErrorCode)StopAudioMsg(strParam);
        LogWarning(ercode, "YouMiAgent.StopAudioMsg");
        return (int)ercode;
    }
    /// <summary>
    /// Same SDK call as CancleAudioMessage, but it also clears the cached chat type and returns the
    /// error code rather than a bool.
    /// </summary>
    public ErrorCode CancelAudioMsg()
    {
        m_CacheChatType = 0;
        ErrorCode ercode = IMAPI.Instance().CancleAudioMessage();
        LogWarning(ercode, "YouMiAgent.CancelAudioMsg");
        return ercode;
    }

    #region LoginListen

    /// <summary>
    /// Dispatches LOGIN_CALLBACK with the user id on success; a failure is only logged, so Lua gets
    /// no event for it.
    /// </summary>
    [NoToLuaAttribute]
    public void OnLogin(ErrorCode errorCode, string strYouMeID)
    {
        if (errorCode == ErrorCode.Success)
        {
            LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", LOGIN_CALLBACK, strYouMeID);
        }
        else
        {
            LogWarning(errorCode, "YouMiAgent.OnLogin");
        }
    }
    [NoToLuaAttribute]
    public void OnLogout()
    {
        LuaNotifier.Instance.dispatchCmd<string>("MSG_YOUMI_IM", LOGOUT_CALLBACK);
    }

    [NoToLuaAttribute]
    public void OnKickOff()
    {
        LuaNotifier.Instance.dispatchCmd<string>("MSG_YOUMI_IM", KICKOFF_CALLBACK);
    }


    #endregion

    #region ChatRoomListen
    /// <summary>
    /// Only a successful join reaches Lua, as JOINROOM_CALLBACK with the room id; errors are only
    /// logged.
    /// </summary>
    [NoToLuaAttribute]
    public void OnJoinRoom(ErrorCode errorcode, string strChatRoomID)
    {
        if (errorcode == ErrorCode.Success)
        {
            LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", JOINROOM_CALLBACK, strChatRoomID);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                LuaInterface.Debugger.LogWarning("YouMiAgent.OnJoinRoom   err=" + errorcode);
        }
    }


    /// <summary>
    /// Mirrors OnJoinRoom: a successful leave sends LEAVEROOM_CALLBACK, and a failure is only
    /// logged.
    /// </summary>
    [NoToLuaAttribute]
    public void OnLeaveRoom(ErrorCode errorcode, string strChatRoomID)
    {
        if (errorcode == ErrorCode.Success)
        {
            LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", LEAVEROOM_CALLBACK, strChatRoomID);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                LuaInterface.Debugger.LogWarning("YouMiAgent.OnLeaveRoom   err=" + errorcode);
        }

       
    }


    [NoToLuaAttribute]
    public void OnUserJoinChatRoom(string strRoomID, string strUserID)
    {
    }

    [NoToLuaAttribute]
    public void OnUserLeaveChatRoom(string strRoomID, string strUserID)
    {
    }

    [NoToLuaAttribute]
    public void OnGetRoomMemberCount(ErrorCode errorcode, string strRoomID, uint count)
    {
    }

    #endregion

    #region DownloadListen

    /**
     * @brief  接收语音回调.
     * @param strSavePath 语音文件保存路径.
     * @return void.
     */
    [NoToLuaAttribute]
    public void OnDownload(ErrorCode errorCode, MessageInfoBase message, string strSavePath)
    {
        LogWarning(errorCode, "YouMiAgent.OnDownload");
        if (errorCode == ErrorCode.Success)
            StartCoroutine("Play", strSavePath);
        else
            OnPlayComplete();
    }

    /**
     * @brief 根据URL下载语音文件.
     * @param strFromUrl 语音文件URL.
     * @param strSavePath 语音文件保存路径.
     * @return void.
     */
    [NoToLuaAttribute]
    public void OnDownloadByUrl(ErrorCode errorcode, string strFromUrl, string strSavePath)
    {
        if (errorcode == ErrorCode.Success)
            StartCoroutine("Play", strSavePath);
        else
            OnPlayComplete();
    }
    /**
     * @brief 语音文件播放完成回调.
     * @return void.
     */
    [NoToLuaAttribute]
    public void OnPlayComplete()
    {
        LuaNotifier.Instance.dispatchCmd<string>("MSG_YOUMI_IM", PLAYCOMPLETION_CALLBACK);
    }

    #endregion

    #region MessageListen


    /**
 * @brief 文本/自定义消息发送状态回调.
 * @param iRequestID 请求ID.
 * @param ercode  错误码.
 * @param sendTime 发送时间.
 * @param isForbidRoom 是否被禁言.
 * @param reasonType 禁言原因分类.
 * @param forbidEndTime 禁言截止时间，使用UTC秒数.
 * @return void.
 */
    [NoToLuaAttribute]
    public void OnSendMessageStatus(UInt64 iRequestID, ErrorCode errorcode, uint sendTime, bool isForbidRoom, int reasonType, UInt64 forbidEndTime)
    {
        LuaNotifier.Instance.dispatchCmd<string, ulong>("MSG_YOUMI_IM", SENDMSG_CALLBACK, iRequestID);
    }

    /**
    * @brief 接收新消息回调.
    * @param info 消息内容.
    * @return void.
    * @note 当前版本SDK可以这样设定：对于文本消息，将info转换成TextMessage类处理；其他消息目前均转换成CustomMessage。
    */
    [NoToLuaAttribute]
    public void OnRecvMessage(MessageInfoBase message)
    {
        if (message.MessageType == MessageBodyType.TXT)        //文本
        {
            TextMessage text = message as TextMessage;
            try
            {
                JsonData jd = new JsonData();
                jd["SenderId"] = text.SenderID;
                jd["RecvId"] = text.RecvID;
                jd["CreateTime"] = text.CreateTime;

                jd["Type"] = (int)text.ChatType;
                // Content must be JSON with RoleID, RoleName, RoleGrade, WeaponType, Content and
                // ChannelID; IconID, OtherInfo and DictID are copied only when present. A missing
                // required key, a value of another JSON type or text that is not JSON throws; the
                // exception is caught below and no event is sent.
                JsonData contentJd = JsonMapper.ToObject(text.Content);
                jd["RoleID"] = (string)contentJd["RoleID"];
                jd["RoleName"] = (string)contentJd["RoleName"];
                jd["RoleGrade"] = (int)contentJd["RoleGrade"];
                jd["WeaponType"] = (int)contentJd["WeaponType"];
                jd["Content"] = (string)contentJd["Content"];
                jd["ChannelID"] = (int)contentJd["ChannelID"];
                if (contentJd.Keys.Contains("IconID"))
                {
                    jd["IconID"] = (int)contentJd["IconID"];
                }
                if (contentJd.Keys.Contains("OtherInfo"))
                {
                    jd["OtherInfo"] = (int)contentJd["OtherInfo"];
                }
                if (contentJd.Keys.Contains("DictID"))
                {
                    jd["DictID"] = (int)contentJd["DictID"];
                }
                LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", RECEIVETEXTMSG_CALLBACK, jd.ToJson());
            }
            catch (Exception ex)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                    LuaInterface.Debugger.LogWarning(ex);
            }
           
        }
        else if (message.MessageType == MessageBodyType.CustomMesssage)    
        {
        }
        else if (message.MessageType == MessageBodyType.Voice)   
        {
            try
            {
                VoiceMessage voice = message as VoiceMessage;
                JsonData jd = new JsonData();
                jd["requestID"] = voice.RequestID;
                jd["senderId"] = voice.SenderID;
                jd["recvId"] = voice.RecvID;
                jd["content"] = voice.Text;
                // The request id also serves as the audio path, because PlayVoice turns a bare id
                // into "<cache>/<id>.wav" and downloads it by that id when the file is missing.
                jd["audioPath"] = voice.RequestID.ToString();
                jd["duration"] = voice.Duration;
                jd["type"] = (int)voice.ChatType;
                jd["createTime"] = voice.CreateTime;
                jd["param"] = voice.Param;

                LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", REC_AUDIO_MSG_CALLBACK, jd.ToJson());
            }
            catch (Exception ex)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                    LuaInterface.Debugger.LogWarning(ex);
            }  
        }
        else if (message.MessageType == MessageBodyType.Gift)  
        {
            GiftMessage gift = message as GiftMessage;
            JsonData jd = new JsonData();
            jd["giftId"] = gift.GiftID;
            jd["giftCount"] = gift.GiftCount;
            jd["sName"] = gift.ExtParam.NickName;
            jd["sLevel"] = gift.ExtParam.Level;
            jd["sServerId"] = gift.ExtParam.ServerArea;
            jd["cnt"] = gift.ExtParam.Extra;
            jd["CreateTime"] = gift.CreateTime;

            LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", REC_GIFT_MSG_CALLBACK, jd.ToJson());
        }
    }

    /**
                * @brief 语音消息发送状态回调.
                * @param iRequestID 请求ID.
                * @param ercode 错误码.
                * @param strText 语音识别文字内容.开启语音识别功能才会有.
                * @param strAudioPath 语音文件路径.
                * @param iDuration 语音文件时长（单位：秒）.
                * @param sendTime 发送时间.
                * @param isForbidRoom 是否被禁言.
                * @param reasonType 禁言原因分类.
                * @param forbidEndTime 禁言截止时间，使用UTC秒数.
                * @return void.
                */
    [NoToLuaAttribute]
    public void OnSendAudioMessageStatus(UInt64 iRequestID, ErrorCode errorcode, string strText, string strAudioPath, int iDuration, uint sendTime, bool isForbidRoom, int reasonType, UInt64 forbidEndTime)
    {
        JsonData jd = new JsonData();
        jd["errorcode"] = (int)errorcode;
        // The request id is stored as a JSON number through a double.
        jd["id"] = (double)iRequestID;
        jd["content"] = strText;
        jd["audioPath"] = strAudioPath;
        jd["duration"] = iDuration;
        jd["createTime"] = sendTime;
        jd["type"] = m_CacheChatType;
        string outValue = null;
        if (mParamDict.TryGetValue(iRequestID, out outValue))
        {
            jd["param"] = outValue;
            mParamDict.Remove(iRequestID);
        }
        LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", SENDAUDIOMSG_CALLBACK, jd.ToJson());

    }

    /**
 * @brief 查询历史聊天回调.
 * @param messageList 消息列表.
 * @return void.
 */
    [NoToLuaAttribute]
    public void OnQueryHistoryMessage(ErrorCode errorcode, string targetID, int remain, List<HistoryMsg> messageList)
    {
    }

    /**
 * @brief 语音停止回调.
 * @param strDownloadURL 语音文件URL，如果是语音合成功能，该字段无意义.
 * @param strLocalPath 语音文件本地路径.
 * @param iDuration 语音时长（秒）.
 * @param iFileSize 文件大小（字节）.
 * @param ercode 错误码.
 * @param requestID 请求ID.
 * @param strText 语音识别文字内容.开启语音识别功能才会有.
 * @return void.
 */
    [NoToLuaAttribute]
    public void OnStopAudioSpeechStatus(ErrorCode errorcode, UInt64 iRequestID,
        string strDownloadURL, int iDuration, int iFileSize, string strLocalPath, string strText)
    {
        JsonData jd = new JsonData();
        jd["errorcode"] = (int)errorcode;
        jd["id"] = (double)iRequestID;
        jd["strDownloadURL"] = strDownloadURL;
        jd["iDuration"] = iDuration;
        jd["iFileSize"] = iFileSize;
        jd["strLocalPath"] = strLocalPath;
        jd["strText"] = strText;

        LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", STOP_AUDIO_SPEECH_STATUS, jd.ToJson());
    }

    [NoToLuaAttribute]
    public void OnStartSendAudioMessage(ulong iRequestID, ErrorCode errorcode, string strText, string strAudioPath, int iDuration)
    {

    }

    [NoToLuaAttribute]
    public void OnRecvNewMessage(ChatType chatType, string targetID)
    {
    }

    #endregion
    #region 语音播放


    /// <summary>
    /// A name without ".wav" becomes a cache path; for example "123" becomes
    /// "&lt;cache&gt;/123.wav". A file that exists plays at once; otherwise the URL download saves
    /// to that path and OnDownloadByUrl plays it. With no URL, only a warning is logged.
    /// </summary>
    public void PlayVoiceByFile(string fileName, string downloadUrl)
    {
        string url = fileName;
        if (!fileName.EndsWith(AUDIO_EXT))
        {
            url = string.Format("{0}/{1}{2}", mCachePath, fileName, AUDIO_EXT);
        }
        if (!string.IsNullOrEmpty(url) && File.Exists(url))
        {
            StartCoroutine("Play", url);
        }
        else if (!string.IsNullOrEmpty(downloadUrl))
        {
			ErrorCode ercode = IMAPI.Instance().DownloadFileByUrl(downloadUrl, url, FileType.FileType_Audio);
            LogWarning(ercode, "YouMiAgent.PlayVoiceByFile");
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                Debug.LogWarning("Can't Play this file" + fileName);
        }
    }

    /// <summary>
    /// Expects a bare request id, as sent in REC_AUDIO_MSG_CALLBACK's "audioPath"; see LoadOrPlay.
    /// </summary>
    public void PlayVoice(string url)
    {
        LoadOrPlay(url);
    }

    /// <summary>
    /// Stops the audio source and every Play coroutine started by name, then reports completion.
    /// StopCoroutine with a string stops only coroutines started with that same string, which is
    /// why every StartCoroutine call here passes "Play".
    /// </summary>
    public void StopPlayVoice(string url)
    {
        if (mAudioSouce != null)
        {
            mAudioSouce.Stop();
        }
        StopCoroutine("Play");
        OnPlayComplete();
    }

    /// <summary>
    /// The original argument is kept, because the download needs the request id and not the built
    /// path. A ".wav" path that does not exist goes to UInt64.Parse unchanged, which throws for a
    /// non-numeric string.
    /// </summary>
    private void LoadOrPlay(string url)
    {
        string xmlValue = url;
        if (!url.EndsWith(AUDIO_EXT))
        {
            url = string.Format("{0}/{1}{2}", mCachePath, url, AUDIO_EXT);
        }
        if (File.Exists(url))
        {
            StartCoroutine("Play", url);
        }
        else
        {
            ErrorCode ercode = IMAPI.Instance().DownloadAudioFile(UInt64.Parse(xmlValue), url);
            LogWarning(ercode, "YouMiAgent.LoadOrPlay");
        }

    }

    IEnumerator Play(string url)
    {
        WWW www = new WWW("file:///" + url);
        yield return www;
        if (www.GetAudioClip() != null)
        {
            // Looks up a "voice_sound" child under the hall camera, or creates a separate
            // "voice_sound" object with an AudioSource, and caches the source for later calls.
            if (mAudioSouce == null)
            {
                Transform trans = ThirdPersonCameraHall.mainCamera.transform.Find("voice_sound");
                if (trans != null)
                {
                    mAudioSouce = trans.GetComponent<AudioSource>();
                }
                else
                {
                    trans = new GameObject("voice_sound", typeof(AudioSource)).transform;
                    mAudioSouce = trans.GetComponent<AudioSource>();
                }
            }
            if (mAudioSouce != null)
            {
                mAudioSouce.volume = 1.0f;
                mAudioSouce.clip = www.GetAudioClip();
                mAudioSouce.loop = false;
                mAudioSouce.Play();
                yield return new WaitForSeconds(mAudioSouce.clip.length);
                OnPlayComplete();
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                    LuaInterface.Debugger.LogWarning("YouMiAgent.PlayVoice  Camera.main/comm_sound节点上未找到AudioSource");
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                LuaInterface.Debugger.LogWarning("YouMiAgent.PlayVoice Audio clip is null  url=" + url);
        }
    }

    #endregion

    [NoToLuaAttribute]
    public void OnAccusationResultNotify(AccusationDealResult result, string userID, uint accusationTime)
    {
    }

    [NoToLuaAttribute]
    public void OnGetForbiddenSpeakInfo(ErrorCode errorcode, List<ForbiddenSpeakInfo> forbiddenSpeakList)
    {
    }

    /// <summary>
    /// Sends the recognized text to Lua with the "param" that StopAudioMsg stored for this request,
    /// and removes that entry.
    /// </summary>
    [NoToLuaAttribute]
    public void OnGetRecognizeSpeechText(UInt64 iRequestID, ErrorCode errorcode, string text)
    {
        JsonData jd = new JsonData();
        jd["errorcode"] = (int)errorcode;
        jd["content"] = text;
        string outValue = null;
        if (mParamDict.TryGetValue(iRequestID, out outValue))
        {
            jd["param"] = outValue;
            mParamDict.Remove(iRequestID);
        }
        LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_IM", REC_RECOGNITION_MSG_CALLBACK, jd.ToJson());
    }

    [NoToLuaAttribute]
    public void OnBlockUser(ErrorCode errorcode, string userID, bool block)
    {
    }

    [NoToLuaAttribute]
    public void OnUnBlockAllUser(ErrorCode errorcode)
    {
    }

    [NoToLuaAttribute]
    public void OnGetBlockUsers(ErrorCode errorcode, List<string> userList)
    {
    }




    public ErrorCode SetOnlyRecognizeSpeechText(bool onlyRecoginize)
    {
        ErrorCode ercode = IMAPI.Instance().SetOnlyRecognizeSpeechText(onlyRecoginize);
        LogWarning(ercode, "YouMiAgent.SetOnlyRecognizeSpeechText");
        return ercode;
    }


    /// <summary>
    /// Returns 0 when the SDK reports any error, so Lua can test for 0 rather than read an error
    /// code.
    /// </summary>
    public UInt64 StartAudioSpeech(UInt64 requestID, bool translate)
    {
        UInt64 id = 0;
        ErrorCode ercode=IMAPI.Instance().StartAudioSpeech(ref id, translate);
        LogWarning(ercode, "YouMiAgent.StartAudioSpeech");
        if (ercode != ErrorCode.Success)
        {
            id = 0;
        }
        return id;
    }

    public int StopAudioSpeech()
    {
        ErrorCode ercode = IMAPI.Instance().StopAudioSpeech();
        LogWarning(ercode, "YouMiAgent.StopAudioSpeech");
        return (int)ercode;
    }

    /// <summary>
    /// 查询房间历史消息
    /// </summary>
    [NoToLuaAttribute]
    public void OnQueryRoomHistoryMessageFromServer(ErrorCode errorcode, string roomID, int remain, List<MessageInfoBase> messageList)
    {
    }

    public bool CancleAudioMessage()
    {
        ErrorCode ercode = IMAPI.Instance().CancleAudioMessage();
        LogWarning(ercode, "YouMiAgent.CancleAudioMessage");
        return ercode == ErrorCode.Success;
    }

    /// <summary>
    /// 录音音量改变回调
    /// </summary>
    [NoToLuaAttribute]
    public void OnRecordVolumeChange(float volume)
    {
        // Scales the volume by 100 and truncates it; for example 0.375 becomes 37. The result goes
        // to Lua as an int under RECORD_VALUME.
        int vol = (int)(volume * 100.0f);
        LuaNotifier.Instance.dispatchCmd<string, int>("MSG_YOUMI_IM", RECORD_VALUME, vol);
    }

    [NoToLuaAttribute]
    public void OnLeaveAllRooms(ErrorCode errorcode)
    {
    }

    public void OnPause(bool pauseReceiveMessage)
    {
        IMAPI.Instance().OnPause(pauseReceiveMessage);
    }
    public void OnResume()
    {
        IMAPI.Instance().OnResume();
    }

    /// <summary>
    /// Logs only when the build is not a release, mIsOpenLog is set and the code is not Success, so
    /// a successful call never logs.
    /// </summary>
    private void LogWarning(ErrorCode errorCode, string text)
    {
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
            if (errorCode != ErrorCode.Success)
            {
                LuaInterface.Debugger.LogWarning(text + " " + errorCode);
            }
    }

    #region 语音识别相关

    /// <summary>
    /// 设置语音识别语言
    /// </summary>
    /// <param name="language">目前支持中文、英文、泰语、越南语、阿拉伯语、印尼语、菲律宾语、马来语、法语、日语、韩语</param>
    public ErrorCode SetSpeechRecognizeLanguage(int language)
    {
        return IMAPI.Instance().SetSpeechRecognizeLanguage((SpeechLanguage)language);
    }
    #endregion
}
