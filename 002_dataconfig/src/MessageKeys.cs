// Names of the Messenger events players broadcast.
public static class MessageKeys
{
    public const string MSG_HERO_INIT_ATTR = "MSG_HERO_INIT_ATTR";
    /// <summary>
    /// Same string as MessageID.MSG_PLAYER_DEATH, so both constants name one Messenger table entry;
    /// their listeners and broadcasts must agree on one argument list.
    /// </summary>
    public const string MSG_PLAYER_DEATH = "MSG_PLAYER_DEATH";
    public const string MSG_UPDATE_ROLE_INFO_PANEL = "MSG_UPDATE_ROLE_INFO_PANEL";
    public const string MSG_HERO_DAMAGE = "MSG_HERO_DAMAGE";
    public const string MSG_PLAYER_DAMAGE = "MSG_PLAYER_DAMAGE";
    /// <summary>
    /// Also declared in MessageName; the shared string makes them one event.
    /// </summary>
    public const string MSG_HIT_BY_SKILL = "MSG_HIT_BY_SKILL";
    public const string MSG_PLAYER_REALIVE = "MSG_PLAYER_REALIVE";
    public const string MSG_GET_ON_RIDE = "MSG_GET_ON_RIDE";
    public const string MSG_RIDE_ADD_DYNAMICBONE = "MSG_RIDE_ADD_DYNAMICBONE";
    public const string MSG_GET_OFF_RIDE = "MSG_GET_OFF_RIDE";
}
