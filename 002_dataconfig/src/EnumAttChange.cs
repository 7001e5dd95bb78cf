/// <summary>
/// Attribute keys of the attribute calculation that change an actor's state over time (DerateComp):
/// AirMove, negative while the actor is slowed. No table of this client gives its number, so it has
/// one of its own below 250 (where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.
/// </summary>
public enum EnumAttChange
{
    EnumChar_AirMove = 243,
}
