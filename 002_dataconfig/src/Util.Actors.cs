public static partial class Util
{
    /// <summary>Splits a 64-bit id into the High/Low halves of the protocol's MyUint64.</summary>
    public static cs.MyUint64 Uint64(ulong value)
    {
        cs.MyUint64 ret = new cs.MyUint64();
        ret.High = (uint)(value >> 32);
        ret.Low = (uint)value;
        return ret;
    }
}
