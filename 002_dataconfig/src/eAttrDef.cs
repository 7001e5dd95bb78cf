/// <summary>The attribute keys the server returns with a skill cast (CSDoSkillRes.AttrList); A_Mp is the mana the cast cost.</summary>
public enum eAttrDef
{
    A_Mp = 1,
}
