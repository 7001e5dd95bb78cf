namespace AttributeCalcSys
{
    /// <summary>The slots of extra attribute values an AttrCalcCtrl keeps besides its own (eMax counts them).</summary>
    public enum EnumOtherAttr
    {
        eOther1 = 0,
        eOther2,
        eOther3,
        eOther4,
        eOther5,
        eOther6,
        eOther7,
        eOther8,
        eOther9,
        eOther10,
        eMax,
    }
}
