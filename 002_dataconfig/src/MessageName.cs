// Names of the Messenger events avatars and player data send and listen to.
public static class MessageName
{
    public const string MSG_SKILL_STATE_CHANGE = "MSG_SKILL_STATE_CHANGE";
    public const string MSG_HAIR_ADD_DYNAMICBONE = "MSG_HAIR_ADD_DYNAMICBONE";
    public const string MSG_HERO_SKILL_CONFIGDATA_CHANGE = "MSG_HERO_SKILL_CONFIGDATA_CHANGE";
    public const string MSG_REFRESH_ANGER_SKILL_DATA = "MSG_REFRESH_ANGER_SKILL_DATA";
    public const string MSG_UPDATE_ROLE_INFO_PANEL = "MSG_UPDATE_ROLE_INFO_PANEL";
    public const string MSG_HIT_BY_SKILL = "MSG_HIT_BY_SKILL";
}
