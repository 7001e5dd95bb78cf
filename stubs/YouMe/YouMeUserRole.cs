// Stand-in for YouMe.YouMeUserRole (YouMe voice SDK): the role a user joins a voice channel with.
namespace YouMe
{
    public enum YouMeUserRole
    {
        YOUME_USER_NONE = 0,
        YOUME_USER_TALKER_FREE = 1,
        YOUME_USER_TALKER_ON_DEMAND = 2,
        YOUME_USER_LISTENER = 3,
        YOUME_USER_COMMANDER = 4,
        YOUME_USER_HOST = 5,
        YOUME_USER_GUSET = 6,
    }
}
