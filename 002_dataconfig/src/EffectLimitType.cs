/// <summary>
/// The budget an effect counts against in NewEffectManager: ordinary effects, hits on the hero,
/// hits on others.
/// </summary>
public enum EffectLimitType
{
    Normal,
    HeroHit,
    OtherHit,
}
