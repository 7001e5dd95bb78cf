namespace NS_SkillSys
{
    /// <summary>
    /// Bits of SkillSys.DebugFalg (checked with SkillSys.SkillDebugCheck) for the hurt script and
    /// attribute calculator logs; they follow the bits of enumSkillDebug.
    /// </summary>
    public static class EnumDebugLogType
    {
        public const int SkillScript = 15;
        public const int AttrCalculator = 16;
    }
}
