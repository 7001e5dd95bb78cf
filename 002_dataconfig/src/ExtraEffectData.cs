/// <summary>
/// Holds equipment extra-effect entries and groups them with an order value for a skill hit.
/// </summary>
public class ExtraEffectData
{
    public ulong equipid;
    public uint level;
    public dataconfig.ExtraEffectConf extraConfig;
}

/// <summary>
/// 触发技能中的额外效果数据
/// </summary>
public struct HitSkillExtraEffectData
{
    public System.Collections.Generic.List<ExtraEffectData> extraData;
    public int Order;
    /// <summary>
    /// Use this constructor, because a default struct leaves extraData null.
    /// </summary>
    public HitSkillExtraEffectData(int _order)
    {
        extraData = new System.Collections.Generic.List<ExtraEffectData>();
        Order = _order;
    }
}
