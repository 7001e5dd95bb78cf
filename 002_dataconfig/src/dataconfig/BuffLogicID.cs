namespace dataconfig
{
    /// <summary>
    /// Logic ids of BuffConfig.nBuffLogicID. Buff_AttrChange is 5, the id BuffSkillProperty tests
    /// before asking GetBuffAttrValueByConfig (and NewBuffManager's eBuffLogic_Attribute2).
    /// </summary>
    public enum BuffLogicID
    {
        Buff_AttrChange = 5,
    }
}
