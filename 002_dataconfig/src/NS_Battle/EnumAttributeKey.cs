namespace NS_Battle
{
    /// <summary>Attribute keys buffs add to or read (defence added by HP ratio, heal received correction): no table of this client gives its number, so it has one of its own below 250 (where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.</summary>
    public enum EnumAttributeKey
    {
        EK_DefAdd = 233,
        EK_BeCureCorrect = 234,
    }
}
