// Stand-in for YouMe.YouMeBroadcast (YouMe voice SDK): kinds of mic-grab / mic-invite broadcasts in a channel.
namespace YouMe
{
    public enum YouMeBroadcast
    {
        YOUME_BROADCAST_NONE = 0,
        YOUME_BROADCAST_GRABMIC_BROADCAST_GETMIC = 1,
        YOUME_BROADCAST_GRABMIC_BROADCAST_FREEMIC = 2,
        YOUME_BROADCAST_INVITEMIC_BROADCAST_CONNECT = 3,
        YOUME_BROADCAST_INVITEMIC_BROADCAST_DISCONNECT = 4,
    }
}
