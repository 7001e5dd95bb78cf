namespace NS_SkillSys
{
    /// <summary>Names of Messenger events hit blocks broadcast (the AI's CheckConditional listens for an actor's hit state start).</summary>
    public static class MsgDefine
    {
        public const string MSG_ACT_STATE_START = "MSG_ACT_STATE_START";
    }
}
