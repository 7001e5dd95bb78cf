/// <summary>
/// 两个整型数据结构
/// </summary>
public struct TwoIntStruct
{
    /// <summary>
    /// 参数1
    /// </summary>
    public int Param1 { get; set; }
   
    /// <summary>
    /// 参数2
    /// </summary>
    public int Param2 { get; set; }

    /// <summary>
    /// ctor
    /// </summary>
    /// <param name="param1">参数1</param>
    /// <param name="param2">参数2</param>
    public TwoIntStruct(int param1, int param2)
        : this()
    {
        // The this() call lets the auto-property setters run on a fully assigned struct.
        Param1 = param1;
        Param2 = param2;
    }

    /// <summary>
    /// creator
    /// </summary>
    /// <param name="param1">参数1</param>
    /// <param name="param2">参数2</param>
    public static TwoIntStruct Creator(int param1, int param2)
    {
        return new TwoIntStruct(param1, param2);
    }
}
