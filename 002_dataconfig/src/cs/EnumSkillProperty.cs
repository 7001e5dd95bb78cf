namespace cs
{
    /// <summary>Skill property kinds the protocol names; the pre-execute kinds (201 to 203, 300) move a hit target before the server's answer.</summary>
    public enum EnumSkillProperty
    {
        ENUM_SKILL_PROPERTY_PRE_EXCUTE_JIAJIFANG = 201,
        ENUM_SKILL_PROPERTY_PRE_EXCUTE_XIAOAO = 202,
        ENUM_SKILL_PROPERTY_PRE_EXCUTE_XINJIAN = 203,
        ENUM_SKILL_PROPERTY_PRE_CHARGE = 300,
    }
}
