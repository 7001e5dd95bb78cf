namespace NS_Battle
{
    /// <summary>Actor stored values the hurt calculation reads: the honor level, a key of its own (no table of this client gives its number; a value nobody sets reads 0).</summary>
    public enum EnumActorAttr
    {
        ENUM_HONOR = 239,
    }
}
