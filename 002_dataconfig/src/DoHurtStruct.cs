/// <summary>
/// 具体造成伤害数据结构体
/// </summary>
public struct DoHurtStruct
{
    /// <summary>
    /// 攻击者ID
    /// </summary>
    private readonly ulong _attkerId;

    /// <summary>
    /// 施法者ID
    /// </summary>
    private readonly ulong _casterId;

    /// <summary>
    /// 攻击者ID
    /// </summary>
    public ulong AttkerId
    {
        get { return _attkerId; }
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
    /// <param name="attkerId">攻击者ID</param>
    /// <param name="casterId">施法者ID</param>
    public DoHurtStruct(ulong attkerId, ulong casterId)
    {
        // Both IDs are fixed at construction. A default instance holds zeros.
        _attkerId = attkerId;
        _casterId = casterId;
    }

    /// <summary>
    /// creator
    /// </summary>
    /// <param name="attkerId">攻击者ID</param>
    /// <param name="casterId">施法者ID</param>
    public static DoHurtStruct Creator(ulong attkerId, ulong casterId)
    {
        return new DoHurtStruct(attkerId, casterId);
    }
}
