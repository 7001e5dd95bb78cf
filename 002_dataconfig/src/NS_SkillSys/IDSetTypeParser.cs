namespace NS_SkillSys
{
    /// <summary>The kinds of id set in the IDSet table a skill may name; BUFF_TYPE sets hold buff ids.</summary>
    public enum IDSetTypeParser
    {
        BUFF_TYPE = 2,
    }
}
