namespace nScriptDefine
{
    /// <summary>The same actor value keys as the global BYTE2INT, under the name the absorb buff uses.</summary>
    public static class BYTE2INT
    {
        public const uint ePT_ABSORB_SHIELD_RATE = global::BYTE2INT.ePT_ABSORB_SHIELD_RATE;
        public const uint ePT_POPE_MIGHT_RESIST_PER = global::BYTE2INT.ePT_POPE_MIGHT_RESIST_PER;
    }
}
