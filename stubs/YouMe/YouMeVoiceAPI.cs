// Stand-in for YouMe.YouMeVoiceAPI (YouMe voice SDK): entry point of the voice chat service. No voice
// server can be reached: Init reports a network error and stays uninitialised, so every call that needs
// the service reports NOT_INIT, no channel is joined, no request ID is handed out and no event is sent
// to the callback object. The local device settings (mutes, volume, mobile network, auto-send status,
// headset monitor, release-mic-when-mute) and the callback object name are kept.
namespace YouMe
{
    public class YouMeVoiceAPI
    {
        private static YouMeVoiceAPI instance;

        public static YouMeVoiceAPI GetInstance()
        {
            if (instance == null)
                instance = new YouMeVoiceAPI();
            return instance;
        }

        private bool inited;
        private string callbackObjectName;
        private bool speakerMute;
        private bool microphoneMute;
        private uint volume = 100;
        private bool useMobileNetwork = true;
        private bool autoSendStatus;
        private bool headsetMicMonitor;
        private bool headsetBgmMonitor;
        private bool releaseMicWhenMute;

        public void SetCallback(string objectName) { callbackObjectName = objectName; }

        public YouMeErrorCode Init(string appKey, string appSecret, YOUME_RTC_SERVER_REGION region, string extServerRegionName)
        {
            if (string.IsNullOrEmpty(appKey) || string.IsNullOrEmpty(appSecret))
                return YouMeErrorCode.YOUME_ERROR_INVALID_PARAM;
            if (inited)
                return YouMeErrorCode.YOUME_ERROR_ALREADY_INIT;
            return YouMeErrorCode.YOUME_ERROR_NETWORK_ERROR;
        }

        public YouMeErrorCode UnInit()
        {
            if (!inited)
                return YouMeErrorCode.YOUME_ERROR_NOT_INIT;
            inited = false;
            return YouMeErrorCode.YOUME_SUCCESS;
        }

        public void SetAutoSendStatus(bool bAutoSend) { autoSendStatus = bAutoSend; }

        public YouMeErrorCode JoinChannelSingleMode(string strUserID, string strChannelID, YouMeUserRole userRole, bool bCheckRoomExist) { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }
        public YouMeErrorCode JoinChannelMultiMode(string strUserID, string strChannelID, YouMeUserRole userRole, bool bCheckRoomExist) { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }
        public YouMeErrorCode LeaveChannelAll() { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }

        public YouMeErrorCode PlayBackgroundMusic(string strFilePath, bool bRepeat) { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }
        public YouMeErrorCode StopBackgroundMusic() { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }
        public YouMeErrorCode SetBackgroundMusicVolume(int vol) { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }

        public bool GetSpeakerMute() { return speakerMute; }
        public void SetSpeakerMute(bool mute) { speakerMute = mute; }
        public bool GetMicrophoneMute() { return microphoneMute; }
        public void SetMicrophoneMute(bool mute) { microphoneMute = mute; }
        public int GetVolume() { return (int)volume; }
        public void SetVolume(uint uiVolume) { volume = uiVolume; }
        public bool GetUseMobileNetworkEnabled() { return useMobileNetwork; }
        public void SetUseMobileNetworkEnabled(bool bEnabled) { useMobileNetwork = bEnabled; }

        public YouMeErrorCode SetHeadsetMonitorOn(bool micEnabled, bool bgmEnabled)
        {
            headsetMicMonitor = micEnabled;
            headsetBgmMonitor = bgmEnabled;
            return YouMeErrorCode.YOUME_SUCCESS;
        }

        public YouMeErrorCode SetOtherMicMute(string strUserID, bool mute) { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }
        public YouMeErrorCode SetOtherSpeakerMute(string strUserID, bool mute) { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }
        public YouMeErrorCode SetListenOtherVoice(string strUserID, bool on) { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }

        public YouMeErrorCode SetReleaseMicWhenMute(bool enabled)
        {
            releaseMicWhenMute = enabled;
            return YouMeErrorCode.YOUME_SUCCESS;
        }

        public bool ReleaseMicSync() { return inited; }
        public bool ResumeMicSync() { return inited; }

        public YouMeErrorCode RequestRestApi(string strCommand, string strQueryBody, ref int requestID) { return YouMeErrorCode.YOUME_ERROR_NOT_INIT; }
    }
}
