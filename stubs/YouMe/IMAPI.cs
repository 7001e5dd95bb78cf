// Stand-in for YIMEngine.IMAPI (YouMe IM SDK): entry point of the IM/voice service. No service can be reached: Init reports Fail, every call that needs a logged-in session reports NotLogin, no request ID is handed out and no listener is called back. Listeners, cache path, pause state and the recognition settings are kept.
namespace YIMEngine
{
    public class IMAPI
    {
        private static IMAPI instance;

        public static IMAPI Instance()
        {
            if (instance == null)
                instance = new IMAPI();
            return instance;
        }

        public LoginListen LoginListener { get; private set; }
        public ChatRoomListen ChatRoomListener { get; private set; }
        public DownloadListen DownloadListener { get; private set; }
        public MessageListen MessageListener { get; private set; }
        public string AudioCachePath { get; private set; }
        public bool Paused { get; private set; }
        public bool OnlyRecognizeSpeechText { get; private set; }
        public SpeechLanguage RecognizeLanguage { get; private set; }

        public void SetLoginListen(LoginListen listen) { LoginListener = listen; }
        public void SetChatRoomListen(ChatRoomListen listen) { ChatRoomListener = listen; }
        public void SetDownloadListen(DownloadListen listen) { DownloadListener = listen; }
        public void SetMessageListen(MessageListen listen) { MessageListener = listen; }

        public ErrorCode Init(string appKey, string appSecret, ServerZone zone) { return ErrorCode.Fail; }
        public void SetAudioCachePath(string path) { AudioCachePath = path; }
        public ErrorCode Login(string userId, string password, string token) { return ErrorCode.Fail; }
        public ErrorCode Logout() { return ErrorCode.NotLogin; }
        public ErrorCode JoinChatRoom(string roomId) { return ErrorCode.NotLogin; }
        public ErrorCode LeaveChatRoom(string roomId) { return ErrorCode.NotLogin; }
        public ErrorCode SendTextMessage(string recvId, ChatType chatType, string content, string attachParam, ref ulong requestId) { return ErrorCode.NotLogin; }
        public ErrorCode SendCustomMessage(string recvId, ChatType chatType, byte[] content, ref ulong requestId) { return ErrorCode.NotLogin; }
        public ErrorCode SendAudioMessage(string recvId, ChatType chatType, ref ulong requestId) { return ErrorCode.NotLogin; }
        public ErrorCode SendOnlyAudioMessage(string recvId, ChatType chatType, ref ulong requestId) { return ErrorCode.NotLogin; }
        public ErrorCode SendGift(string anchorId, string channel, int giftId, int giftCount, ExtraGifParam param, ref ulong requestId) { return ErrorCode.NotLogin; }
        public ErrorCode StopAudioMessage(string param) { return ErrorCode.NotLogin; }
        public ErrorCode CancleAudioMessage() { return ErrorCode.NotLogin; }
        public ErrorCode DownloadFileByUrl(string downloadUrl, string savePath, FileType fileType) { return ErrorCode.NotLogin; }
        public ErrorCode DownloadAudioFile(ulong requestId, string savePath) { return ErrorCode.NotLogin; }
        public ErrorCode SetOnlyRecognizeSpeechText(bool recognition) { OnlyRecognizeSpeechText = recognition; return ErrorCode.Success; }
        public ErrorCode StartAudioSpeech(ref ulong requestId, bool translate) { return ErrorCode.NotLogin; }
        public ErrorCode StopAudioSpeech() { return ErrorCode.NotLogin; }
        public void OnPause(bool pauseReceiveMessage) { Paused = true; }
        public void OnResume() { Paused = false; }
        public ErrorCode SetSpeechRecognizeLanguage(SpeechLanguage language) { RecognizeLanguage = language; return ErrorCode.Success; }
    }
}
