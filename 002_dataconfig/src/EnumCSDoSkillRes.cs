/// <summary>The return code of the server's answer to a skill cast (CSDoSkillRes.iRetCode).</summary>
public enum EnumCSDoSkillRes
{
    ESKILL_SUCESS = 0,
}
