/*
 * Wraps the YouMe voice SDK as a lazily created singleton component: Init reads the app key and
 * secret from config, picks the CN or SG server region from the localization setting and registers
 * the agent's hidden GameObject as the SDK callback target. Most public methods and properties
 * forward straight to YouMeVoiceAPI.GetInstance() and return its error code after an optional
 * warning. SDK events arrive as comma-separated strings in OnEvent, REST results as JSON in
 * OnRequestRestApi, and both are forwarded to Lua through LuaNotifier under "MSG_YOUMI_TALK" with
 * one of the command constants below. SetHeadIcon separately downloads an image into a UI texture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// YOU ME
/// </summary>
public class YouTalkAgent : MonoBehaviour
{
    /// <summary>
    /// Command names sent to Lua as the second dispatch argument, after the "MSG_YOUMI_TALK"
    /// message name.
    /// </summary>
    public const string OnEventCallback = "OnEvent";
    public const string INIT_CALLBACK = "INIT_CALLBACK";
    public const string REQUEST_REST_API = "REQUEST_REST_API";
    public const string MEMBER_MIC_CHANGE_CALLBACK = "MEMBER_MIC_CHANGE_CALLBACK";

    private static GameObject mGo;
    /// <summary>
    /// All diagnostic logging needs both a non-release build and this flag; it starts false and
    /// nothing shown sets it.
    /// </summary>
    private bool mIsOpenLog = false;

    public static YouTalkAgent Instance
    {
        get
        {
            // The first access creates the agent on a new GameObject that is hidden from the
            // hierarchy and not saved with the scene.
            if (sInstance == null)
            {
                mGo = new GameObject("YouTalkAgent_GO");
                mGo.hideFlags = HideFlags.HideAndDontSave;
                sInstance = mGo.AddComponent<YouTalkAgent>();
            }
            return sInstance;
        }
    }

    private static YouTalkAgent sInstance = null;
    void Awake()
    {
        // A second copy removes only its own component, not the GameObject it sits on.
        if (sInstance != null && sInstance != this)
        {
            Destroy(this);
        }
    }

#region SDK Init
    public YouMe.YouMeErrorCode Init()
    {
        AppKey = CommonConfigUtility.GetConfigValue("YouMiAppKey");
        AppSecret = CommonConfigUtility.GetConfigValue("YouMiAppSecret");

        // Both China localization values select the CN server region; every other localization
        // uses SG.
        if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.China ||
            LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.China2)
        {
            ServerRegionId = YouMe.YOUME_RTC_SERVER_REGION.RTC_CN_SERVER;
        }
        else
        {
            ServerRegionId = YouMe.YOUME_RTC_SERVER_REGION.RTC_SG_SERVER;
        }

        // mGo is assigned only inside the Instance getter, so Init relies on that getter having
        // created the agent. The name registered here is how SDK callbacks find OnEvent and
        // OnRequestRestApi, which each take one string.
        YouMe.YouMeVoiceAPI.GetInstance().SetCallback(mGo.name);
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().Init(AppKey, AppSecret, ServerRegionId, "");
        LogWarning(errCode, "YouTalkAgent.Init");
        return errCode;
    }

    public YouMe.YouMeErrorCode UnInit()
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().UnInit();
        LogWarning(errCode, "YouTalkAgent.UnInit");
        return errCode;
    }

    public YouMe.YouMeErrorCode JoinConference(string strUserID, string strRoomId, bool needUserList, bool needMic, bool needSpeaker, bool autoSendStatus)
    {
        YouMe.YouMeVoiceAPI.GetInstance().SetAutoSendStatus(autoSendStatus);
        // needMic chooses between raw role values 5 and 3; needSpeaker then overrides either
        // choice with YOUME_USER_TALKER_FREE.
        var userRole = (YouMe.YouMeUserRole)(needMic ? 5 : 3);
        if (needSpeaker)
        {
            userRole = YouMe.YouMeUserRole.YOUME_USER_TALKER_FREE;
        }
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().JoinChannelSingleMode(strUserID, strRoomId, userRole, false);
        LogWarning(errCode, "YouTalkAgent.JoinChannelSingleMode");
        return errCode;
    }

    public YouMe.YouMeErrorCode JoinChannelMultiMode(string userId, string roomId, YouMe.YouMeUserRole userRole, bool bCheckRoomExist = false)
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().JoinChannelMultiMode(userId, roomId, userRole, bCheckRoomExist);
        LogWarning(errCode, "YouTalkAgent.JoinChannelMultiMode");
        return errCode;
    }

    public void SetAutoSendStatus(bool bAutoSend)
    {
        YouMe.YouMeVoiceAPI.GetInstance().SetAutoSendStatus(bAutoSend);
    }

    public YouMe.YouMeErrorCode LeaveConference(string strRoomId)
    {
        // The room ID is only checked for null or empty; the SDK call below leaves all channels,
        // not just this room.
        if (string.IsNullOrEmpty(strRoomId))
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
            {
                Debugger.LogWarning("YouTalkAgent.LeaveConference strRoomId is NullOrEmpty !");
            }
            return YouMe.YouMeErrorCode.YOUME_ERROR_INVALID_PARAM;
        }

        var errCode = YouMe.YouMeVoiceAPI.GetInstance().LeaveChannelAll();
        LogWarning(errCode, "YouTalkAgent.LeaveChannelAll");
        return errCode;
    }

    public YouMe.YouMeErrorCode PlayBackgroundMusic(string strFilePath, bool bRepeat)
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().PlayBackgroundMusic(strFilePath, bRepeat);
        LogWarning(errCode, "YouTalkAgent.PlayBackGroundMusic");
        return errCode;
    }

    public YouMe.YouMeErrorCode StopBackgroundMusic()
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().StopBackgroundMusic();
        LogWarning(errCode, "YouTalkAgent.StopBackgroundMusic");
        return errCode;
    }

    public YouMe.YouMeErrorCode SetBackgroundMusicVolume(int vol)
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().SetBackgroundMusicVolume(vol);
        LogWarning(errCode, "YouTalkAgent.SetBackgroundMusicVolume");
        return errCode;
    }

    public bool SpeakerMute
    {
        get
        {
            return YouMe.YouMeVoiceAPI.GetInstance().GetSpeakerMute();
        }
        set
        {
            YouMe.YouMeVoiceAPI.GetInstance().SetSpeakerMute(value);
        }
    }

    public bool MicrophoneMute
    {
        get
        {
            return YouMe.YouMeVoiceAPI.GetInstance().GetMicrophoneMute();
        }
        set
        {
            YouMe.YouMeVoiceAPI.GetInstance().SetMicrophoneMute(value);
        }
    }

    public int Volume
    {
        get
        {
            return YouMe.YouMeVoiceAPI.GetInstance().GetVolume();
        }
        set
        {
            YouMe.YouMeVoiceAPI.GetInstance().SetVolume((uint)value);
        }
    }

    public bool MobileNetWorkEnabled
    {
        get
        {
            return YouMe.YouMeVoiceAPI.GetInstance().GetUseMobileNetworkEnabled();
        }
        set
        {
            YouMe.YouMeVoiceAPI.GetInstance().SetUseMobileNetworkEnabled(value);
        }
    }

    public YouMe.YouMeErrorCode SetHeadsetMonitorOn(bool micEnabled, bool bgmEnabled = true)
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().SetHeadsetMonitorOn(micEnabled, bgmEnabled);
        LogWarning(errCode, "YouTalkAgent.SetHeadsetMonitorOn");
        return errCode;
    }

    public YouMe.YouMeErrorCode SetOtherMicMute(string userId, bool mute)
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().SetOtherMicMute(userId, mute);
        LogWarning(errCode, "YouTalkAgent.SetOtherMicStatus");
        return errCode;
    }

    /// <summary>
    /// 设置其他成员的扬声器状态, true开 false关
    /// </summary>
    public YouMe.YouMeErrorCode SetOtherSpeakerStatus(string userId, bool isOn)
    {
        // The SDK takes a mute flag, so isOn is inverted: isOn true sends mute false.
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().SetOtherSpeakerMute(userId, !isOn);
        LogWarning(errCode, "YouTalkAgent.SetOtherSpeakerStatus");
        return errCode;
    }
    
    /// <summary>
    /// 设置其他成员的是否需要收听其声音, true需要收听, false不需要收听
    /// </summary>
    public YouMe.YouMeErrorCode SetListenOtherVoice(string userId, bool isOn)
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().SetListenOtherVoice(userId, isOn);
        LogWarning(errCode, "YouTalkAgent.AvoidOtherVoice");
        return errCode;
    }

    /// <summary>
    /// 设置当麦克风关闭时，是否释放麦克风设备资源
    /// </summary>
    public YouMe.YouMeErrorCode SetReleaseMicWhenMute(bool enabled)
    {
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().SetReleaseMicWhenMute(enabled);
        LogWarning(errCode, "YouTalkAgent.SetReleaseMicWhenMute");
        return errCode;
    }

    /// <summary>
    /// 暂停语音聊天
    /// </summary>
    public bool PauseConference()
    {
        // Pausing releases the microphone synchronously, and resuming reacquires it; each returns
        // the SDK's boolean result.
        bool result = YouMe.YouMeVoiceAPI.GetInstance().ReleaseMicSync();
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
        {
            if (!result)
            {
                Debugger.LogWarning("ReleaseMicSync Fail!");
            }
        }
        return result;
    }

    /// <summary>
    /// 恢复聊天
    /// </summary>
    public bool ResumeConference()
    {
        bool result = YouMe.YouMeVoiceAPI.GetInstance().ResumeMicSync();
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
        {
            if (!result)
            {
                Debugger.LogWarning("ResumeMicSync Fail!");
            }
        }
        return result;
    }

    /// <summary>
    /// 发送REST请求，返回结果通过 OnRequestRestApi 回调
    /// </summary>
    public int RequestRestApi(string command, string queryBody)
    {
        // The SDK fills requestId by reference; the error code is only logged, so on failure the
        // caller gets back whatever ID is left, 0 if the SDK did not write one.
        int requestId = 0;
        var errCode = YouMe.YouMeVoiceAPI.GetInstance().RequestRestApi(command, queryBody, ref requestId);
        LogWarning(errCode, "YouTalkAgent.RequestRestApi");
        return requestId;
    }

    /// <summary>
    /// YouTalk 事件处理
    /// </summary>
    void OnEvent(string strParam)
    {
        // The limit of four keeps any commas after the third inside the user ID; the message must
        // still have at least four fields (event code, error code, channel ID, user ID) for the
        // indexing below.
        string[] values = strParam.Split(new char[] { ',' }, 4);
        if (values == null) { return; }
        YouMe.YouMeEvent eventType = (YouMe.YouMeEvent)int.Parse(values[0]);
        YouMe.YouMeErrorCode errorCode = (YouMe.YouMeErrorCode)int.Parse(values[1]);
        string strChannelID = values[2];
        string strUserId = values[3];

        // Only the mic on and mic off cases do extra work; every other listed case is a no-op, and
        // all events fall through to the general dispatch after the switch.
        switch (eventType)
        {
            case YouMe.YouMeEvent.YOUME_EVENT_INIT_OK:
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                {
                    Debugger.Log("YOU talk 初始化成功");
                }
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_INIT_FAILED:
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
                {
                    Debugger.LogWarning("YOU talk 初始化失败 iErrorCode=" + errorCode);
                }
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_OTHERS_MIC_OFF:
                // Lua receives the member's user ID and the new mic state, false here and true in
                // the next case.
                LuaNotifier.Instance.dispatchCmd<string, string, bool>("MSG_YOUMI_TALK", MEMBER_MIC_CHANGE_CALLBACK, strUserId, false);
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_OTHERS_MIC_ON:
                LuaNotifier.Instance.dispatchCmd<string, string, bool>("MSG_YOUMI_TALK", MEMBER_MIC_CHANGE_CALLBACK, strUserId, true);
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_OTHERS_SPEAKER_ON:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_OTHERS_SPEAKER_OFF:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_OTHERS_VOICE_ON:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_OTHERS_VOICE_OFF:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_MY_MIC_LEVEL:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_MIC_CTR_ON:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_MIC_CTR_OFF:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_SPEAKER_CTR_ON:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_SPEAKER_CTR_OFF:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_LISTEN_OTHER_ON:
                break;
            case YouMe.YouMeEvent.YOUME_EVENT_LISTEN_OTHER_OFF:
                break;
        }

        // Every event, including the mic events already sent above, is forwarded with its channel
        // and user ID; the parsed error code is not passed on.
        LuaNotifier.Instance.dispatchCmd<string, YouMe.YouMeEvent, string, string>("MSG_YOUMI_TALK", OnEventCallback, eventType, strChannelID, strUserId);
    }

    /// <summary>
    /// The JSON result of a RequestRestApi call is forwarded to Lua unparsed.
    /// </summary>
    public void OnRequestRestApi(string jsonData)
    {
        LuaNotifier.Instance.dispatchCmd<string, string>("MSG_YOUMI_TALK", REQUEST_REST_API, jsonData);
    }
#endregion

#region 私有成员
    private string AppKey = "";
    private string AppSecret = "";
    /// <summary>
    /// Holds SG until Init chooses the region.
    /// </summary>
    private YouMe.YOUME_RTC_SERVER_REGION ServerRegionId = YouMe.YOUME_RTC_SERVER_REGION.RTC_SG_SERVER;
#endregion
    public void SetHeadIcon(UITexture tex, string url)
    {
        // Runs the download through Framework.GameKernel rather than this component's own
        // StartCoroutine.
        Framework.GameKernel.StartMonoCoroutine(SetHeadIconEnu(tex, url));
    }

    IEnumerator SetHeadIconEnu(UITexture tex, string url)
    {
        WWW www = new WWW(url);
        yield return www;
        // The texture is assigned only on a successful download, and tex is checked after the
        // wait, since Unity's null check also catches a texture destroyed meanwhile.
        if (www.error == null && tex != null)
        {
            tex.mainTexture = www.texture;
        }
    }

    void LogWarning(YouMe.YouMeErrorCode errorCode, string text)
    {
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mIsOpenLog)
        {
            // Successful calls are never logged; failures are logged only under the release and
            // flag conditions.
            if (errorCode != YouMe.YouMeErrorCode.YOUME_SUCCESS)
            {
                Debugger.LogWarning(text + " " + errorCode);
            }
        }
    }
}
