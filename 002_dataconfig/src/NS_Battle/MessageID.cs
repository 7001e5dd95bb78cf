namespace NS_Battle
{
    /// <summary>Names of Messenger events the battle code broadcasts (LevelActorMgr listens for the hero's skill move).</summary>
    public static class MessageID
    {
        public const string MSG_HERO_SKILL_MOVE_EVENT = "MSG_HERO_SKILL_MOVE_EVENT";
    }
}
