// Stand-in for YouMe.YouMeEvent (YouMe voice SDK): the kinds of events the SDK sends to the callback object.
namespace YouMe
{
    public enum YouMeEvent
    {
        YOUME_EVENT_INIT_OK = 0,
        YOUME_EVENT_INIT_FAILED = 1,
        YOUME_EVENT_OTHERS_MIC_ON = 10,
        YOUME_EVENT_OTHERS_MIC_OFF = 11,
        YOUME_EVENT_OTHERS_SPEAKER_ON = 12,
        YOUME_EVENT_OTHERS_SPEAKER_OFF = 13,
        YOUME_EVENT_OTHERS_VOICE_ON = 14,
        YOUME_EVENT_OTHERS_VOICE_OFF = 15,
        YOUME_EVENT_MY_MIC_LEVEL = 16,
        YOUME_EVENT_MIC_CTR_ON = 17,
        YOUME_EVENT_MIC_CTR_OFF = 18,
        YOUME_EVENT_SPEAKER_CTR_ON = 19,
        YOUME_EVENT_SPEAKER_CTR_OFF = 20,
        YOUME_EVENT_LISTEN_OTHER_ON = 21,
        YOUME_EVENT_LISTEN_OTHER_OFF = 22,
    }
}
