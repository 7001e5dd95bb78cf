namespace NS_AI
{
    /// <summary>Which enemy the hero's auto-play tree picks first.</summary>
    public enum EnumAutoPlayPriType
    {
        eNone,
        eMonsterFrist,
        ePlayerFrist,
        eDistance,
        eHpRate,
    }
}
