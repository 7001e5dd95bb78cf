// Names of the Messenger events actor components send and listen to.
public static class MessageID
{
    public const string MSG_SKILL_STATE_CHANGE = "MSG_SKILL_STATE_CHANGE";
    public const string MSG_PLAYER_DEATH = "MSG_PLAYER_DEATH";
    public const string MSG_HERO_SKILL_CONFIGDATA_CHANGE = "MSG_HERO_SKILL_CONFIGDATA_CHANGE";
    public const string MSG_HERO_SKILL_MOVE_EVENT = "MSG_HERO_SKILL_MOVE_EVENT";
}
