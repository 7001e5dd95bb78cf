// Stand-in for YouMe.ChannelState (YouMe voice SDK): the state of a voice channel.
namespace YouMe
{
    public enum ChannelState
    {
        CHANNEL_STATE_JOINING = 0,
        CHANNEL_STATE_JOINED = 1,
        CHANNEL_STATE_LEAVING_ONE = 2,
        CHANNEL_STATE_LEAVING_ALL = 3,
        CHANNEL_STATE_LEAVED = 4,
    }
}
