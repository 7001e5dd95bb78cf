namespace NS_Actor
{
    // Which actors a model effect (ModelEffect.targetType) applies to.
    public enum EnumModelTargetType
    {
        DoubleMonsterMonster = 1,
        DoubleMonsterBOSS,
        PlayerPlayer,
        SingleMonsterMonster,
        BestArmor,
    }
}
