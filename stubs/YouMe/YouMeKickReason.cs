// Stand-in for YouMe.YouMeKickReason (YouMe voice SDK): why a user was removed from a channel.
namespace YouMe
{
    public enum YouMeKickReason
    {
        YOUME_KICK_ADMIN = 1,
        YOUME_KICK_RELOGIN = 2,
    }
}
