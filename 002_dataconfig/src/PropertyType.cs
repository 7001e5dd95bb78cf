/// <summary>
/// Keys of an actor's stored int values read by the AI. ePT_BattleSign is 1 when the actor's moves
/// are relayed for a networked battle; no table of this client gives its number, so like
/// BYTE2INT's keys it has one of its own below 250 (where no EnumPlayerExtraAttr key lies).
/// </summary>
public enum PropertyType
{
    ePT_BattleSign = 233,
}
