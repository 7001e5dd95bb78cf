namespace NS_SkillSys
{
    /// <summary>The SkillSys.DebugFalg bit that draws hit scopes (as enumSkillDebug.ePos's neighbours: bit 18).</summary>
    public enum EDEBUG_TYPE
    {
        DEBUG_TYPE_HIT = 18,
    }
}
