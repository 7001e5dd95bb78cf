/// <summary>
/// 技能造成伤害触发的参数数据结构体
/// </summary>
public struct SkillStrikeStruct
{
    /// <summary>
    /// 无杀内功伤害种类
    /// </summary>
    private readonly int _nDamageType;

    /// <summary>
    /// 技能ID
    /// </summary>
    private readonly uint _nSkillId;

    /// <summary>
    /// 施法者ID
    /// </summary>
    private readonly ulong _casterId;

    /// <summary>
    /// 无杀内功伤害种类
    /// </summary>
    public int NDamageType
    {
        get { return _nDamageType; }
    }

    /// <summary>
    /// 技能ID
    /// </summary>
    public uint NSkillId
    {
        get { return _nSkillId; }
    }

    /// <summary>
    /// 施法者ID
    /// </summary>
    public ulong CasterId
    {
        get { return _casterId; }
    }

    /// <summary>
    /// ctor
    /// </summary>
    /// <param name="nDamageType">无杀内功伤害种类</param>
    /// <param name="nSkillId">技能ID</param>
    /// <param name="casterId">施法者ID</param>
    public SkillStrikeStruct(int nDamageType, uint nSkillId, ulong casterId)
    {
        // All fields are readonly and set only here, so a value never changes after creation. A
        // default instance holds zeros.
        _nDamageType = nDamageType;
        _nSkillId = nSkillId;
        _casterId = casterId;
    }

    /// <summary>
    /// creator
    /// </summary>
    /// <param name="nDamageType">无杀内功伤害种类</param>
    /// <param name="nSkillId">技能ID</param>
    /// <param name="casterId">施法者ID</param>
    /// <returns>SkillStrikeStruct</returns>
    public static SkillStrikeStruct Creator(int nDamageType, uint nSkillId, ulong casterId)
    {
        // This does the same as the constructor and adds nothing.
        return new SkillStrikeStruct(nDamageType, nSkillId, casterId);
    }
}
