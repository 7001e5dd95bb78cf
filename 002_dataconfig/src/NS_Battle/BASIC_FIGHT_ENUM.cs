namespace NS_Battle
{
    /// <summary>
    /// Keys of a buff's dot effects and of the state resist attributes buffs read: no table of this client gives their numbers, so they are numbered in a range of their own (below 250, where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.
    /// </summary>
    public enum BASIC_FIGHT_ENUM
    {
        ENM_I32_ADD_ANGER = 160,
        ENM_I32_BUFF_ANGER_CORRECTION = 161,
        ENM_I32_XF_CHANGE = 162,
        ENM_U64_ANTI_FIXED_STATE_RESIST_PER = 163,
        ENM_U64_ANTI_NEGATIVE_STATE_RESIST_PER = 164,
        ENM_U64_ANTI_SLIENE_STATE_RESIST_PER = 165,
        ENM_U64_ANTI_SLOW_STATE_RESIST_PER = 166,
        ENM_U64_ANTI_VERTIGO_STATE_RESIST_PER = 167,
        ENM_U64_CONTROL_IGNORE = 168,
        ENM_U64_NEGATIVE_COMPARE_FIXED_PER = 169,
        ENM_U64_NEGATIVE_COMPARE_SLIENT_PER = 170,
        ENM_U64_NEGATIVE_COMPARE_SLOW_PER = 171,
        ENM_U64_NEGATIVE_COMPARE_VERTIGO_PER = 172,
    }
}
