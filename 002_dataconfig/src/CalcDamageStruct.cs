/// <summary>
/// 计算伤害参数数据结构
/// </summary>
public struct CalcDamageStruct
{
    /// <summary>
    /// Plain holder for three values set together by the constructor or by Creator. The setters
    /// stay public, so a copy can be changed after creation.
    /// </summary>
    public int HitCount { get; set; }
    public int PropertyOrder { get; set; }
    public double CritWeightRandom { get; set; }

    /// <summary>
    /// ctor
    /// </summary>
    public CalcDamageStruct(int hitCount, int propertyOrder, double critWeightRandom)
        : this()
    {
        HitCount = hitCount;
        PropertyOrder = propertyOrder;
        CritWeightRandom = critWeightRandom;
    }

    /// <summary>
    /// creator
    /// </summary>
    public static CalcDamageStruct Creator(int hitCount, int propertyOrder, double critWeightRandom)
    {
        // Only forwards to the constructor.
        return new CalcDamageStruct(hitCount, propertyOrder, critWeightRandom);
    }
}
