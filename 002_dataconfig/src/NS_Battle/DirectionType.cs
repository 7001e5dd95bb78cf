namespace NS_Battle
{
    /// <summary>Which way a bullet's impact effect faces (the effect table's hitEffectDir): the caster's facing or the missile's flight; other values face forward.</summary>
    public enum DirectionType
    {
        CasterDir = 1,
        MissileDir = 2,
    }
}
