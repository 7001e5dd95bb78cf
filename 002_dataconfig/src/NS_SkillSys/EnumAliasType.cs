namespace NS_SkillSys
{
    /// <summary>
    /// Role config ids of the four playable heroes, the ids weaponComp and EffectUtils switch on
    /// (100000 man, 100001 woman, 100002 girl, 100003 monkey). AudioSkillProperty matches them to
    /// a sound's sex type 1-4.
    /// </summary>
    public enum EnumAliasType
    {
        Hero01 = 100000,
        Hero02 = 100001,
        Hero03 = 100002,
        Hero04 = 100003,
    }
}
