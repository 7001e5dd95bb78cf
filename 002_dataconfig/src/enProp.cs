/// <summary>
/// Actor stored values the model LOD switch reads: the hero's transform kind, compared with the
/// effect table's kinds (ProtoTable.EffectTable.eType). A key of its own (stored values only); a
/// value nobody sets reads 0.
/// </summary>
public enum enProp
{
    HeroTransform = 3106,
}
